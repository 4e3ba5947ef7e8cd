// A stand-in for Microsoft SQL Server: collects the tokens of one response and places DONE/DONEINPROC/DONEPROC flags.
using System.Collections.Generic;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public static class CurCmd
    {
        public const ushort None = 0, Select = 0xC1, Insert = 0xC3, Delete = 0xC4, Update = 0xC5, Exec = 0xE0, Merge = 0x117;
    }

    public sealed class Response
    {
        public readonly TdsWriter W = new TdsWriter();
        public string ServerName = "127.0.0.1";
        byte pendingToken;
        ushort pendingStatus, pendingCmd;
        long pendingCount;
        bool hasPending;
        public bool HadError;
        public bool Attention;

        void FlushPending()
        {
            if (!hasPending) return;
            W.Done(pendingToken, (ushort)(pendingStatus | DoneStatus.More), pendingCmd, pendingCount);
            hasPending = false;
        }

        public void Done(bool inProc, ushort curCmd, long? count)
        {
            FlushPending();
            hasPending = true;
            pendingToken = inProc ? TokenType.DoneInProc : TokenType.Done;
            pendingStatus = count.HasValue ? DoneStatus.Count : (ushort)0;
            pendingCmd = curCmd;
            pendingCount = count ?? 0;
        }

        public void DoneProc(long? count = null)
        {
            FlushPending();
            hasPending = true;
            pendingToken = TokenType.DoneProc;
            pendingStatus = count.HasValue ? DoneStatus.Count : (ushort)0;
            pendingCmd = CurCmd.Exec;
            pendingCount = count ?? 0;
        }

        public void ResultSet(List<ResultColumn> cols, List<object[]> rows)
        {
            FlushPending();
            W.ColMetadata(cols, rows);
            foreach (var r in rows) W.Row(cols, r);
        }

        public void Error(SqlError e, string proc = null)
        {
            FlushPending();
            HadError = true;
            // Every error is sent with line number 1, unlike SQL Server, which reports the line of
            // the failing statement within the batch or procedure.
            W.Message(true, e.Number, e.State, e.Class, e.Message, ServerName, proc, 1);
        }

        public void Info(string msg, int number = 0, byte cls = 0)
        {
            FlushPending();
            W.Message(false, number, 1, cls, msg, ServerName, null, 1);
        }

        public void ReturnStatus(int v) { FlushPending(); W.ReturnStatus(v); }

        public void ReturnValue(int ordinal, string name, SqlType type, object value) { FlushPending(); W.ReturnValue(ordinal, name, type, value); }

        public void EnvChange(byte type, string nv, string ov) { FlushPending(); W.EnvChange(type, nv, ov); }

        public void EnvChangeBinary(byte type, byte[] nv, byte[] ov) { FlushPending(); W.EnvChangeBinary(type, nv, ov); }

        /// <summary>Ends a SQL batch / transaction request with a final DONE.</summary>
        public void FinishBatch()
        {
            ushort err = HadError ? DoneStatus.Error : (ushort)0;
            ushort attn = Attention ? DoneStatus.Attn : (ushort)0;
            if (hasPending && pendingToken == TokenType.Done)
            {
                W.Done(TokenType.Done, (ushort)(pendingStatus | err | attn), pendingCmd, pendingCount);
                hasPending = false;
                return;
            }
            FlushPending();
            W.Done(TokenType.Done, (ushort)(err | attn), 0, 0);
        }

        /// <summary>Ends an RPC with a final DONEPROC.</summary>
        public void FinishRpc(bool more)
        {
            ushort err = HadError ? DoneStatus.Error : (ushort)0;
            if (hasPending && pendingToken == TokenType.DoneProc)
            {
                W.Done(TokenType.DoneProc, (ushort)(pendingStatus | err | (more ? DoneStatus.More : 0)), pendingCmd, pendingCount);
                hasPending = false;
                return;
            }
            FlushPending();
            W.Done(TokenType.DoneProc, (ushort)(err | (more ? DoneStatus.More : 0)), CurCmd.Exec, 0);
        }
    }
}
