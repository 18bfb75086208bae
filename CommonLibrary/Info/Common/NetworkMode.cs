namespace CommonLibrary.Info.Common
{
    public class NetworkMode
    {
        public enum ENetworkType
        {
            none,
            tethering,
            proxy
        }

        public ENetworkType NetworkType { get; set; } = ENetworkType.none;

        /// <summary>
        /// host:port
        /// </summary>
        public List<string> Proxies { get; set; } = [];
    }
}
