/*
 * Speaks the memcached text protocol over a new TCP connection for each call, to the host:port
 * given in the "memcached" app setting. Store sends a set with flags 0 and no expiry. Get returns
 * the line that follows a VALUE header, or null when the key is missing.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace AWSProject
{
    public class MemcachedClient
    {
        /// <summary>
        /// Index 0 holds the host and index 1 the port.
        /// </summary>
        string[] address = ConfigurationManager.AppSettings["memcached"].Split(':');

        string send(string command, bool readValue)
        {
            using (TcpClient client = new TcpClient(address[0], Convert.ToInt32(address[1])))
            using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(command + "\r\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                string line = reader.ReadLine();
                // Only one line of the value is read. Store passes false, so its reply line is
                // read and then dropped.
                return readValue && line.StartsWith("VALUE ") ? reader.ReadLine() : null;
            }
        }

        public void Store(string key, string value)
        {
            // The length field counts UTF-8 bytes, not characters. For example, "é" counts as 2.
            send("set " + key + " 0 0 " + Encoding.UTF8.GetByteCount(value) + "\r\n" + value, false);
        }

        public string Get(string key)
        {
            return send("get " + key, true);
        }
    }
}
