/*
 * Holds connection settings for a database server and switches the host between master/slave and
 * intranet/internet addresses listed in a Profile. Each switch works on a shallow copy, so the
 * original keeps its Host and the copies share its ProfileData. The two-key indexer applies the
 * parallel switch first and then the channel switch. ToString renders the settings as a connection
 * string with fixed pooling, zero-date, charset and timeout options.
 */
using System.Threading.Tasks;

namespace Veldavio.Connections
{
    public class Connect
    {
        public string ConnectName { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Catalog { get; set; }
        public override string ToString()
        {
            // Allow Zero Datetime=true makes the MySQL connector return date columns as
            // MySqlDateTime, which JsonExtend.ToJObject converts.
            return $"server={Host}; port={Port}; database={Catalog}; user id={Username}; password={Password}; pooling=yes; Allow Zero Datetime=true; CharSet=utf8; default command timeout=3600";
        }
        public object Tag { get; set; }
        public Connect.Profile ProfileData { get; set; }
        /// <summary>
        /// Can yield null from the channel step; the single-key parallel form always returns a
        /// copy.
        /// </summary>
        public Connect this[Parallel p,Channels c] => this[p][c];
        public Connect this[Parallel p] => _parallel(p);
        public Connect this[Channels c] => _channels(c);
        public Connect Master() => this[ Parallel.Master ];
        public Connect Slaves() => this[Parallel.Slaves];
        public Connect Intranet() => this[Channels.Intranet];
        public Connect Internet() => this[Channels.Internet];
        /// <summary>
        /// Maps the current host to the same role on the requested network; for Intranet,
        /// MasterInternet becomes MasterIntranet and SlavesInternet becomes SlavesIntranet. The
        /// result is null when there is no Profile, or when the final host matches neither address
        /// of that network, such as a host not listed in the Profile.
        /// </summary>
        private Connect _channels(Channels channel)
        {
            if(ProfileData == null)
            {
                return null;
            }
            Connect connect = this.MemberwiseClone() as Connect;
            switch (channel)
            {
                case Channels.Intranet:
                    if (connect.Host == ProfileData.MasterInternet)
                    {
                        connect.Host = ProfileData.MasterIntranet ?? connect.Host;
                    }
                    if (connect.Host == ProfileData.SlavesInternet)
                    {
                        connect.Host = ProfileData.SlavesIntranet ?? connect.Host;
                    }
                    // When the wanted address is unset, the host keeps its old value from the
                    // other network and fails this check, so the result is null.
                    if(connect.Host != ProfileData.MasterIntranet && connect.Host != ProfileData.SlavesIntranet)
                    {
                        connect = null;
                    }
                    break;
                case Channels.Internet:
                    if (connect.Host == ProfileData.MasterIntranet)
                    {
                        connect.Host = ProfileData.MasterInternet ?? connect.Host;
                    }
                    if (connect.Host == ProfileData.SlavesIntranet )
                    {
                        connect.Host = ProfileData.SlavesInternet ?? connect.Host;
                    }
                    if (connect.Host != ProfileData.MasterInternet && connect.Host != ProfileData.SlavesInternet)
                    {
                        connect = null;
                    }
                    break;
            }
            return connect;
        }
        /// <summary>
        /// With no Profile, the copy is returned unchanged. An empty Host is first filled from the
        /// Profile, trying MasterIntranet, then MasterInternet, SlavesIntranet and SlavesInternet.
        /// Master then swaps a slave address for the master one, trying the same network first and
        /// the other as a fallback; Slaves does the reverse. A host matching no listed address is
        /// kept.
        /// </summary>
        private Connect _parallel(Parallel parallel)
        {
            Connect connect = this.MemberwiseClone() as Connect;
            if (ProfileData == null)
            {
                return connect;
            }
            if(string.IsNullOrEmpty(connect.Host) && ProfileData!=null)
            {
                connect.Host = ProfileData.MasterIntranet ?? ProfileData.MasterInternet ?? ProfileData.SlavesIntranet ?? ProfileData.SlavesInternet;
            }
            switch (parallel)
            {
                case Parallel.Master:
                    // For example, a host equal to SlavesIntranet becomes MasterInternet when
                    // MasterIntranet is unset.
                    if (connect.Host == ProfileData.SlavesIntranet)
                    {
                        connect.Host = ProfileData.MasterIntranet ?? ProfileData.MasterInternet ?? connect.Host;
                    }
                    if (connect.Host == ProfileData.SlavesInternet)
                    {
                        connect.Host = ProfileData.MasterInternet ?? ProfileData.MasterIntranet ?? connect.Host;
                    }
                    break;
                case Parallel.Slaves:
                    if (connect.Host == ProfileData.MasterIntranet)
                    {
                        connect.Host = ProfileData.SlavesIntranet ?? ProfileData.SlavesInternet ?? connect.Host;
                    }
                    if (connect.Host == ProfileData.MasterInternet)
                    {
                        connect.Host = ProfileData.SlavesInternet ?? ProfileData.SlavesIntranet ?? connect.Host;
                    }
                    break;
            }
            return connect;
        }
        /// <summary>
        /// Holds up to four host addresses, any of which may be null; the switches fall back to
        /// another address or keep the host when the one they want is missing.
        /// </summary>
        public class Profile
        {
            public string MasterIntranet { get; set; }
            public string SlavesIntranet { get; set; }
            public string MasterInternet { get; set; }
            public string SlavesInternet { get; set; }
        }
    }
}
