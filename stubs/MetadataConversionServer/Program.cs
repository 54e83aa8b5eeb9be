// Replacement metadata conversion SOAP service: dotnet run --project stubs/MetadataConversionServer -- <port>
using System;
using System.Threading;

namespace MetadataConversionServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8093;
            var servidor = new ServidorConversao(porta);
            servidor.Start();
            Console.WriteLine("Serviço de conversão em http://127.0.0.1:" + porta + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
