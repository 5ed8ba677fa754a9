/*
 * Holds proxy settings: host, port, user name and password as plain properties.
 */
namespace Mode
{
    public class Proxy
    {
        public string PassWord { get; set; }
        public string UserName { get; set; }
        public int Port { get; set; }
        public string Host { get; set; }
    }
}
