// A stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 (pre-login, login, SQL batch, RPC,
// transaction manager requests and attention), handing the statements to a Session that runs them on SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsConnection
    {
        public const byte PktBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTransMgr = 14, PktLogin7 = 16, PktPrelogin = 18;

        readonly Socket socket;
        Stream stream;
        readonly Server server;
        readonly int spid;
        int packetSize = 4096;
        Session session;

        public TdsConnection(Server server, Socket socket, int spid)
        {
            this.server = server;
            this.socket = socket;
            this.spid = spid;
            socket.NoDelay = true;
            stream = new NetworkStream(socket, true);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    // Requests are read and handled one at a time, so an attention message is only
                    // seen after the previous request has finished and cannot cancel it. SQL
                    // Server stops the running request instead.
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    Handle(type, status, msg);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e)
            {
                Console.Error.WriteLine("connection " + spid + ": " + e);
            }
            finally
            {
                try { session?.Dispose(); } catch { }
                try { stream.Dispose(); } catch { }
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0; status = 0;
            var ms = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExact(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int len = (header[2] << 8) | header[3];
                var body = new byte[len - 8];
                if (!ReadExact(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return ms.ToArray();
        }

        bool ReadExact(byte[] buf, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = stream.Read(buf, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        void Send(byte[] data)
        {
            int max = packetSize - 8;
            int off = 0;
            byte id = 1;
            var outBuf = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                int len = n + 8;
                outBuf.WriteByte(PktReply);
                outBuf.WriteByte((byte)(last ? 1 : 0));
                outBuf.WriteByte((byte)(len >> 8));
                outBuf.WriteByte((byte)len);
                outBuf.WriteByte((byte)(spid >> 8));
                outBuf.WriteByte((byte)spid);
                outBuf.WriteByte(id++);
                outBuf.WriteByte(0);
                outBuf.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            var all = outBuf.ToArray();
            stream.Write(all, 0, all.Length);
            stream.Flush();
        }

        void Handle(byte type, byte status, byte[] msg)
        {
            switch (type)
            {
                case PktPrelogin: Prelogin(msg); return;
                case PktLogin7: Login(msg); return;
            }
            if (session == null) { socket.Close(); return; }
            var resp = new Response { ServerName = server.ServerName };
            if ((status & 0x18) != 0)
            {
                // RESETCONNECTION / RESETCONNECTIONSKIPTRAN
                session.Reset((status & 0x10) == 0, resp);
                resp.EnvChangeBinary(18, null, null);
            }
            session.Response = resp;
            switch (type)
            {
                case PktBatch:
                    {
                        var r = new TdsReader(msg);
                        r.SkipAllHeaders();
                        string sql = Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos);
                        server.Log(spid, sql);
                        session.ExecuteBatch(sql);
                        resp.FinishBatch();
                        break;
                    }
                case PktRpc:
                    Rpc(msg, resp);
                    break;
                case PktTransMgr:
                    TransMgr(msg, resp);
                    resp.FinishBatch();
                    break;
                case PktAttention:
                    resp.Attention = true;
                    resp.FinishBatch();
                    break;
                default:
                    resp.Error(new SqlError(4014, "A fatal error occurred while reading the input stream from the network (packet type " + type + ").", 20));
                    resp.FinishBatch();
                    break;
            }
            Send(resp.W.ToArray());
        }

        void Prelogin(byte[] msg)
        {
            // The client's ENCRYPTION option: ON (1) or REQ (3) gets TLS for the whole session; anything else none
            byte clientEncryption = 2;
            for (int i = 0; i + 4 < msg.Length && msg[i] != 0xFF; i += 5)
            {
                if (msg[i] != 0x01) continue;
                int off = (msg[i + 1] << 8) | msg[i + 2];
                if (off < msg.Length) clientEncryption = msg[off];
            }
            // A client ENCRYPTION of OFF (0) gets ENCRYPT_NOT_SUP and its login goes in clear
            // text. SQL Server, when it supports encryption, answers OFF and encrypts just the
            // login packet.
            bool tls = clientEncryption == 1 || clientEncryption == 3;
            // Answer VERSION, ENCRYPTION (ON, or ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS = off
            var options = new List<(byte token, byte[] data)>
            {
                (0x00, new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { (byte)(tls ? 0x01 : 0x02) }),
                (0x02, new byte[] { 0x00 }),
                (0x03, Array.Empty<byte>()),
                (0x04, new byte[] { 0x00 }),
            };
            var w = new MemoryStream();
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                w.WriteByte(o.token);
                w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
                w.WriteByte((byte)(o.data.Length >> 8)); w.WriteByte((byte)o.data.Length);
                offset += o.data.Length;
            }
            w.WriteByte(0xFF);
            foreach (var o in options) w.Write(o.data, 0, o.data.Length);
            Send(w.ToArray());
            if (tls) stream = TlsOverTds.Handshake(stream);
        }

        void Login(byte[] msg)
        {
            var r = new TdsReader(msg);
            r.Pos = 8;
            int requested = r.Int();
            r.Pos = 27;
            byte optionFlags3 = msg[27];
            // offset/length pairs start at 36
            string Str(int at)
            {
                int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
                if (len == 0 || off + len * 2 > msg.Length) return "";
                return Encoding.Unicode.GetString(msg, off, len * 2);
            }
            // The password field is never read here, unlike SQL Server, which authenticates the
            // login before acknowledging it.
            string user = Str(40);
            string app = Str(48);
            string database = Str(68);
            bool hasExtension = (optionFlags3 & 0x10) != 0;
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            if (string.IsNullOrEmpty(database)) database = "master";

            var resp = new Response { ServerName = server.ServerName };
            try
            {
                session = new Session(server, database, spid, user, app);
            }
            catch (SqlError e)
            {
                resp.Error(e);
                resp.FinishBatch();
                Send(resp.W.ToArray());
                return;
            }
            resp.EnvChange(1, session.DatabaseName, "master");
            resp.Info("Changed database context to '" + session.DatabaseName + "'.", 5701, 0);
            resp.EnvChangeBinary(7, TdsWriter.Collation, null);
            resp.EnvChange(2, "us_english", "");
            resp.Info("Changed language setting to us_english.", 5703, 0);
            resp.W.LoginAck("Microsoft SQL Server", 16, 0, 1000);
            resp.EnvChange(4, packetSize.ToString(), "4096");
            if (hasExtension)
            {
                // no optional features are acknowledged
                resp.W.Byte(TokenType.FeatureExtAck);
                resp.W.Byte(0xFF);
            }
            resp.FinishBatch();
            Send(resp.W.ToArray());
        }

        void Rpc(byte[] msg, Response resp)
        {
            var r = new TdsReader(msg);
            r.SkipAllHeaders();
            while (!r.AtEnd)
            {
                string proc;
                int nameLen = r.UShort();
                if (nameLen == 0xFFFF)
                {
                    int id = r.UShort();
                    proc = id switch
                    {
                        1 => "sp_cursor", 2 => "sp_cursoropen", 3 => "sp_cursorprepare", 4 => "sp_cursorexecute", 5 => "sp_cursorprepexec",
                        6 => "sp_cursorunprepare", 7 => "sp_cursorfetch", 8 => "sp_cursoroption", 9 => "sp_cursorclose",
                        10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 14 => "sp_prepexecrpc", 15 => "sp_unprepare",
                        _ => "sp_" + id
                    };
                }
                else proc = r.Unicode(nameLen);
                r.UShort();  // option flags
                var pars = new List<RpcParam>();
                SqlError parseError = null;
                while (!r.AtEnd)
                {
                    byte next = msg[r.Pos];
                    if (next == 0xFF || next == 0x80 || next == 0xFE) { r.Pos++; break; }
                    try { pars.Add(r.Param()); }
                    catch (SqlError e) { parseError = e; r.Pos = msg.Length; break; }
                }
                server.Log(spid, "RPC " + proc + " " + string.Join(", ", pars.ConvertAll(p => p.Name + "=" + (p.Value is string s && s.Length > 2000 ? s.Substring(0, 2000) + "…" : SqlType.ToText(p.Value)))));
                if (parseError != null)
                {
                    resp.Error(parseError);
                    resp.FinishRpc(false);
                    return;
                }
                session.ExecuteRpc(proc, pars);
                resp.FinishRpc(!r.AtEnd);
                resp.HadError = false;
            }
        }

        void TransMgr(byte[] msg, Response resp)
        {
            var r = new TdsReader(msg);
            r.SkipAllHeaders();
            int request = r.UShort();
            try
            {
                switch (request)
                {
                    case 5:   // TM_BEGIN_XACT
                        {
                            // The isolation-level byte is read and discarded, unlike SQL Server,
                            // which applies that level to the new transaction.
                            r.Byte();
                            string name = r.AtEnd ? null : r.BVarChar();
                            session.BeginTransaction(name);
                            break;
                        }
                    case 7:   // TM_COMMIT_XACT
                    case 8:   // TM_ROLLBACK_XACT
                        {
                            string name = r.AtEnd ? null : r.BVarChar();
                            byte flags = r.AtEnd ? (byte)0 : r.Byte();
                            if (request == 7) session.CommitTransaction(true);
                            else session.RollbackTransaction(name);
                            if ((flags & 0x01) != 0)
                            {
                                r.Byte();
                                string n2 = r.AtEnd ? null : r.BVarChar();
                                session.BeginTransaction(n2);
                            }
                            break;
                        }
                    case 9:   // TM_SAVE_XACT
                        session.SaveTransaction(r.BVarChar());
                        break;
                    default:
                        // Every other request gets error 8525, including the DTC ones such as
                        // TM_GET_DTC_ADDRESS and TM_PROPAGATE_XACT, which SQL Server serves.
                        throw new SqlError(8525, "Distributed transactions are not supported by this server.");
                }
            }
            catch (SqlError e)
            {
                resp.Error(e);
            }
        }
    }
}
