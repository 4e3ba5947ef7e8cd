// The legacy system's patient reconciliation as the stand-in answers it (UtentesBService.ProcessarConciliacao):
// the source patient's appointments and contacts in the SeldeZo database move to the target, and the source is
// deleted.
using System;
using System.Data.SqlClient;
using Dapper;

namespace LegacySystem
{
    internal partial class UtentesBService
    {
        /// <summary>
        /// Merges patient 1 (the source) into patient 2 (the target); refused (false) unless both are distinct
        /// patients that hold the given process numbers.
        /// </summary>
        public bool ProcessarConciliacao(Guid pk1, Guid pk2, long np1, long np2, string nome1, string nome2, Guid idUtilizador, int PkOrganizacaoInt)
        {
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                const string patient = "SELECT COUNT(1) FROM CLI_UTENTES WHERE Pk = @pk AND Np = @np AND Sys_deleted = 0";
                if (pk1 == pk2 || connection.ExecuteScalar<int>(patient, new { pk = pk1, np = np1 }) == 0 || connection.ExecuteScalar<int>(patient, new { pk = pk2, np = np2 }) == 0)
                {
                    return false;
                }
                connection.Execute("UPDATE ORG_MARCACOES_AGENDA SET Pk_utente = @pk2 WHERE Pk_utente = @pk1", new { pk1, pk2 });
                connection.Execute("UPDATE CLI_CONTACTOS_UTENTES SET Pk_Utente = @pk2 WHERE Pk_Utente = @pk1", new { pk1, pk2 });
                connection.Execute("UPDATE CLI_UTENTES SET Sys_deleted = 1 WHERE Pk = @pk1", new { pk1 });
            }
            return true;
        }
    }
}
