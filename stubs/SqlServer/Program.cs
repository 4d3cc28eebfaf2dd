/*
 * Stand-in for SQL Server, which cannot be had here. It speaks as much TDS as the program's
 * SqlClient uses (pre-login without encryption, login, SQL batches, result rows as nvarchar,
 * errors and done counts) and hands every batch on to PostgreSQL through Npgsql.
 * Usage: WatchDog.SqlServerStandIn.exe PORT POSTGRESQL_CONNECTION_STRING
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

namespace WatchDog.SqlServerStandIn
{
    static class Program
    {
        const byte SqlBatch = 0x01, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20, SelectCommand = 0xC1;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static string PostgreSql;

        static void Main(string[] args)
        {
            PostgreSql = args[1];
            var listener = TcpListener.Create(int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on port " + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (Receive(stream, out byte type, out byte[] message))
                    {
                        var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                        if (type == PreLogin) WritePreLogin(reply);
                        else if (type == Login7) WriteLogin(reply);
                        else if (type == SqlBatch) RunBatch(reply, message);
                        else if (type == Attention) WriteDone(reply, DoneAttention, 0, 0);
                        else continue;
                        Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>Reads one message, joining its packets until the one marked end of message.</summary>
        static bool Receive(Stream stream, out byte type, out byte[] message)
        {
            var body = new MemoryStream();
            type = 0;
            byte[] header = new byte[8];
            do
            {
                if (!ReadExactly(stream, header)) { message = null; return false; }
                type = header[0];
                byte[] part = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadExactly(stream, part)) { message = null; return false; }
                body.Write(part, 0, part.Length);
            } while ((header[1] & 0x01) == 0);
            message = body.ToArray();
            return true;
        }

        static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            return true;
        }

        static void Send(Stream stream, byte[] data)
        {
            const int room = 4096 - 8;
            byte id = 1;
            for (int at = 0; ; at += room)
            {
                int size = Math.Min(room, data.Length - at);
                bool last = at + room >= data.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[6] = id++;
                Array.Copy(data, at, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                if (last) break;
            }
        }

        /// <summary>Options VERSION, ENCRYPTION (not supported), INSTOPT and MARS (off).</summary>
        static void WritePreLogin(BinaryWriter w)
        {
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                w.Write(tokens[i]);
                w.Write(BigEndian((ushort)offset));
                w.Write(BigEndian((ushort)data[i].Length));
                offset += data[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] d in data) w.Write(d);
        }

        /// <summary>Accepts any login: database and collation changes, LOGINACK for TDS 7.4, DONE.</summary>
        static void WriteLogin(BinaryWriter w)
        {
            // The database named in the login is ignored and master is always reported, while SQL
            // Server switches the session to the database the login asks for.
            WriteEnvChange(w, 1, Unicode("master"), Unicode("master"));
            var collation = new byte[Collation.Length + 1];
            collation[0] = (byte)Collation.Length;
            Collation.CopyTo(collation, 1);
            WriteEnvChange(w, 7, collation, new byte[] { 0 });
            string name = "Microsoft SQL Server";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(Unicode(name));
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            WriteDone(w, 0, 0, 0);
        }

        static void WriteEnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        /// <summary>Skips ALL_HEADERS, runs the UTF-16 text on PostgreSQL and writes its results.</summary>
        static void RunBatch(BinaryWriter w, byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
            try
            {
                // Each batch opens a fresh PostgreSQL connection, so nothing such as temporary
                // tables or open transactions carries over between batches of one session, unlike
                // a SQL Server session.
                using var cnn = new NpgsqlConnection(PostgreSql);
                cnn.Open();
                using var reader = new NpgsqlCommand(sql, cnn).ExecuteReader();
                do
                {
                    if (reader.FieldCount > 0) WriteRows(w, reader);
                } while (reader.NextResult());
                if (reader.RecordsAffected >= 0) WriteDone(w, DoneCount, 0, reader.RecordsAffected);
                else WriteDone(w, 0, 0, 0);
            }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
            {
                string text = ex.Message;
                string server = "localhost";
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + server.Length * 2 + 1 + 4));
                // Every PostgreSQL failure is sent as error number 50000, state 1, severity 16
                // from server localhost, whereas SQL Server gives each error its own number and
                // severity.
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)text.Length);
                w.Write(Encoding.Unicode.GetBytes(text));
                w.Write(Unicode(server));
                w.Write((byte)0);
                w.Write(1);
                WriteDone(w, DoneError, 0, 0);
            }
        }

        /// <summary>One result set: every column as a nullable nvarchar(4000), then the rows and a DONE.</summary>
        static void WriteRows(BinaryWriter w, NpgsqlDataReader reader)
        {
            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                w.Write(0);
                w.Write((ushort)0x0001);
                w.Write((byte)0xE7);
                w.Write((ushort)8000);
                w.Write(Collation);
                string name = reader.GetName(i);
                w.Write(Unicode(name));
            }
            long rows = 0;
            while (reader.Read())
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i)) { w.Write((ushort)0xFFFF); continue; }
                    string value = Convert.ToString(reader.GetValue(i));
                    byte[] bytes = Encoding.Unicode.GetBytes(value.Length > 4000 ? value.Substring(0, 4000) : value);
                    w.Write((ushort)bytes.Length);
                    w.Write(bytes);
                }
                rows++;
            }
            WriteDone(w, DoneMore | DoneCount, SelectCommand, rows);
        }

        static void WriteDone(BinaryWriter w, ushort status, ushort command, long rows)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        static byte[] Unicode(string text)
        {
            var bytes = new byte[1 + text.Length * 2];
            bytes[0] = (byte)text.Length;
            Encoding.Unicode.GetBytes(text).CopyTo(bytes, 1);
            return bytes;
        }

        static byte[] BigEndian(ushort value) => new[] { (byte)(value >> 8), (byte)value };
    }
}
