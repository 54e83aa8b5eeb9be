/*
 * Builds a WCF BasicHttpBinding with fixed settings for calling services over HTTP, where the
 * client authenticates with NTLM at transport level.
 */
using System;
using System.Text;
using System.ServiceModel;

namespace Selvalia.GeMA.Tools.Generic
{
    public class ServicoWeb
    {
        public static BasicHttpBinding ObtemBinding_HttpBasico(string nomeBinding)
        {
            // The receive timeout is 10 minutes and the open, send and close timeouts are 1 minute
            // each. In buffered mode, MaxBufferSize must equal MaxReceivedMessageSize. Here both
            // are 65536 bytes, so any reply larger than 64 KB is rejected, even though
            // MaxStringContentLength would accept strings of up to 5 MB.
            return new BasicHttpBinding()
            {
                Name = nomeBinding,
                ReceiveTimeout = new TimeSpan(0, 10, 0),
                OpenTimeout = new TimeSpan(0, 1, 0),
                SendTimeout = new TimeSpan(0, 1, 0),
                CloseTimeout = new TimeSpan(0, 1, 0),
                TextEncoding = System.Text.Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                MaxBufferSize = 65536,
                MaxReceivedMessageSize = 65536,
                AllowCookies = false,
                BypassProxyOnLocal = false,
                MessageEncoding = WSMessageEncoding.Text,
                UseDefaultWebProxy = true,
                MaxBufferPoolSize = 524288,
                ReaderQuotas =
                {
                    MaxDepth = 32,
                    MaxStringContentLength = 5242880,
                    MaxArrayLength = 16384,
                    MaxBytesPerRead = 4096,
                    MaxNameTableCharCount = 16384
                },
                Security =
                {
                    Mode = BasicHttpSecurityMode.TransportCredentialOnly,
                    Transport =
                    {
                        ClientCredentialType = HttpClientCredentialType.Ntlm,
                        ProxyCredentialType = HttpProxyCredentialType.None
                    },
                    Message =
                    {
                        ClientCredentialType = BasicHttpMessageCredentialType.UserName,
                        AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default
                    }
                }
            };
        }
    }
}
