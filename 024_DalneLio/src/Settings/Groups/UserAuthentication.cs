/*
 * Reads the DatabaseType choice from rows whose Group is "UserAuthentication". A value that does
 * not parse leaves the field null, so the Database getter throws ArgumentException when read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Settings.Groups
{
    public class UserAuthentication
    {
        private DatabaseType? database = null;

        public UserAuthentication(List<Setting> apiSettings)
        {
            var userAuthentication = apiSettings.Where(x => x.Group == "UserAuthentication");
            if (!userAuthentication.Any())
            {
                throw new ArgumentNullException("UserAuthentication");
            }

            // Enum.TryParse matches names case-sensitively and also accepts numeric strings such
            // as "2", even when no member has that number.
            if (Enum.TryParse(userAuthentication.First(x => x.Property == "Database").Value, out DatabaseType result))
            {
                Database = result;
            };
        }

        public DatabaseType Database
        {
            get
            {
                if (database == null)
                {
                    throw new ArgumentException(nameof(Database));
                }
                return (DatabaseType)database;
            }
            private set
            {
                database = value;
            }
        }

    }
}
