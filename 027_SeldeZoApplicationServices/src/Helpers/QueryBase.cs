/*
 * Base for handlers that need the application's connection strings, read once from the options
 * when constructed.
 */
using System;
using System.Data.SqlClient;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Helpers
{
    public abstract class QueryBase
    {
        protected readonly ConnectionStrings connectionStrings;

        protected string GarvaTecConnectionString => connectionStrings.GarvaTecConnectionString;

        public QueryBase(IOptions<ConnectionStrings> connectionStrings)
        {
            // Stops construction when the options hold no value, so subclasses can use the field
            // without null checks.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }
    }
}
