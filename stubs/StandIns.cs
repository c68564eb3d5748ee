// Starts the stand-ins of the servers the program talks to and runs them until the process ends:
// Stubs.exe [SQL Server port] [data folder] [EDI service address] [gift-card service host:port].
using Stubs.Edi;
using Stubs.PoklonKartice;
using Stubs.SqlServer;

namespace Stubs
{
    public static class StandIns
    {
        public static void Main(string[] args)
        {
            if (args.Length > 2)
            {
                new EdiStandIn(args[2]).Start();
            }
            if (args.Length > 3)
            {
                new PoklonKarticeStandIn("http://" + args[3], args[1]).Start();
            }
            SqlServerStandIn.Main(args);
        }
    }
}
