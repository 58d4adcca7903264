/*
 * Plain proxy settings: host, port, local bypass flag and credentials. The tests set only host and
 * port.
 */
namespace GarteRex.WebServices.Core.Entities
{
    public class ProxyInformation
    {
        public string ProxyAddress { get; set; }

        public int Port { get; set; }

        public bool SkipProxyForLocalEnvironment { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
