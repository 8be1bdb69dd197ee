// Stand-in for the Apache.NMS / Apache.NMS.ActiveMQ client library (served by no registry): only the members that
// 008's MQHelper calls. A connection is a plain TCP connection to the broker address of the factory's URI.
using System;
using System.Net.Sockets;

namespace Apache.NMS
{
    public interface IConnection : IDisposable { }

    public interface IConnectionFactory
    {
        IConnection CreateConnection(string userName, string password);
    }
}

namespace Apache.NMS.ActiveMQ
{
    public class ConnectionFactory : Apache.NMS.IConnectionFactory
    {
        private readonly Uri brokerUri;

        public ConnectionFactory(string brokerUri)
        {
            this.brokerUri = new Uri(brokerUri);
        }

        public Apache.NMS.IConnection CreateConnection(string userName, string password)
        {
            return new Connection(new TcpClient(brokerUri.Host, brokerUri.Port));
        }

        private class Connection : Apache.NMS.IConnection
        {
            private readonly TcpClient client;
            public Connection(TcpClient client) { this.client = client; }
            public void Dispose() { client.Close(); }
        }
    }
}
