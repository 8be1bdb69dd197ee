// Stand-in for the company's back-end server, which is not part of this project.
// 用法: TransServer.exe [--port 8350] [--db TransServer.db] [--seed seed.json]
using System;
using System.IO;
using System.Threading;

namespace TransServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int port = 8350;
            string db = Path.Combine(dir, "TransServer.db"), seed = Path.Combine(dir, "seed.json");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--db": db = args[i + 1]; break;
                    case "--seed": seed = args[i + 1]; break;
                }
            }
            new Server(db, seed, port).Start();
            Console.WriteLine("TransServer listening on http://127.0.0.1:{0}/ (db {1})", port, Path.GetFullPath(db));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
