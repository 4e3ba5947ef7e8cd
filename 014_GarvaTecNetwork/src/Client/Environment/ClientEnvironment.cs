using GarvaTec.Network.Client.WindowsRegistry;

using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace GarvaTec.Network.Client.Environment
{
    /// <summary>
    /// Utilizada para obter informações sobre o ambiente do cliente.
    /// O nome do cliente pode estar em terminal service, virtualizado (Citrix Xen, VMWARE, VirtualBox) ou físico
    /// </summary>
    public static class ClientEnvironment
    {
        /// <summary>
        /// Obtém o nome do dispositivo de onde é originada a requisição.
        /// Usado pela auditoria para identificar o dispositivo de origem da ação
        /// </summary>
        public static string GetDeviceName()
        {
            // Sources are tried in order: the terminal services client name, then the Citrix ICA
            // client name, then the local machine name. A null or whitespace result moves on to
            // the next source.
            string resultado = null;

            TSInfo tsi = new TSInfo();
            // This process's session id is used both to match the glass session and to build the
            // Citrix registry path.
            int currentWindowsSessionId = Process.GetCurrentProcess().SessionId;

            if (tsi.IsTsEnvironment(currentWindowsSessionId))
            {
                resultado = ObterNomeClienteTS(tsi);
            }

            if (string.IsNullOrWhiteSpace(resultado) && CitrixEnvironment.HasIcaAgent)
            {
                //Citrix
                var ce = new CitrixEnvironment(currentWindowsSessionId);
                if (ce.IsIcaSession())
                {
                    resultado = ce.GetIcaClientName();
                }
            }

            if (string.IsNullOrWhiteSpace(resultado))
            {
                resultado = System.Environment.MachineName;
            }
            return resultado;
        }

        /// <summary>
        /// Any exception from the WTS query becomes null, so the Citrix and machine-name fallbacks
        /// still run.
        /// </summary>
        private static string ObterNomeClienteTS(TSInfo tsi)
        {
            try
            {
                return tsi.GetClientName();
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Encapsula informações específicas do Citrix Xen (via client driver)
    /// </summary>
    internal class CitrixEnvironment
    {
        private static readonly string IcaBaseRegistryPath = "SOFTWARE\\Citrix\\ICA\\Session";
        /// <summary>
        /// {0} takes the Windows session id, e.g. session 3 reads
        /// SOFTWARE\Citrix\ICA\Session\3\Connection.
        /// </summary>
        private static readonly string IcaSessionRegistryPath = "SOFTWARE\\Citrix\\ICA\\Session\\{0}\\Connection";

        private static readonly string ClientNamePropertyName = "ClientName";
        private static readonly string ClientAddressPropertyName = "ClientAddress";
        private static readonly string ProtocolTypePropertyName = "ProtocolType";

        private int _windowsSessionId;
        private IcaClientInfo clientInfo;

        /// <summary>
        /// Obtém uma indicaçãpo se existe chave no Registro de Agente
        /// </summary>
        internal static bool HasIcaAgent
        {
            // The first read stores the result in hasIcaAgent, and later reads return it without
            // touching the registry. An agent installed afterwards is therefore not seen while the
            // process keeps running.
            get { return hasIcaAgent ?? (bool)(hasIcaAgent = RegistryHelpers.HKLMRegistryKeyExists(IcaBaseRegistryPath)); }
        }

        private class IcaClientInfo
        {
            public string ClientName { get; set; }
            public string ClientIpAddress { get; set; }
            public string ProtocolType { get; set; }

            /// <summary>
            /// https://citrix.github.io/license-activation-console/Citrix.LicensingActivation.WPF.Application/html/E_Citrix_LicensingActivation_WPF_Application_WFProtocol.htm
            /// ICA = "2"
            /// </summary>
            public bool IsIcaSession
            {
                get
                {
                    // Only the exact string "2" counts; any other value, including empty, means
                    // this is not an ICA session.
                    return
                        !string.IsNullOrWhiteSpace(ProtocolType)
                        && ProtocolType.Equals("2");
                }
            }
        }
        private static bool? hasIcaAgent;

        /// <summary>
        /// Indica a sessão do Windows na qual os dados de ambiente Citrix serão obtidos.
        /// Geralmente é a sessão onde o programa corrente está em execução.
        /// </summary>
        public CitrixEnvironment(int windowsSessionId)
        {
            this._windowsSessionId = windowsSessionId;
        }

        private IcaClientInfo ClientInfo
        {
            // Loaded on first use and kept, so the registry is read once per instance.
            get { return clientInfo ?? (clientInfo = LoadIcaClientInfo(_windowsSessionId)); }
        }

        /// <summary>
        /// Indica se o cliente VDA está reportando informações do cliente.
        /// </summary>
        internal bool IsIcaSession()
        {
            return HasIcaAgent && ClientInfo.IsIcaSession;
        }

        /// <summary>
        /// Obtém o nome do cliente conforme informado pelo (VDA) Agente do lado do cliente Citrix
        /// </summary>
        internal string GetIcaClientName()
        {
            return ClientInfo.ClientName;
        }


        private static IcaClientInfo LoadIcaClientInfo(int windowsSessionId)
        {
            string keyPath = String.Format(IcaSessionRegistryPath, windowsSessionId);
            // true forces the 64-bit registry view, so a 32-bit process on a 64-bit OS still reads
            // the Citrix session keys.
            var values = RegistryHelpers.ReadHKLMRegistryStringValues(true, keyPath, ClientNamePropertyName, ProtocolTypePropertyName, ClientAddressPropertyName);

            // A missing value gives an empty sequence, so FirstOrDefault returns null and the
            // property becomes an empty string, never null.
            return new IcaClientInfo()
            {
                ClientIpAddress = values[ClientAddressPropertyName].FirstOrDefault() ?? String.Empty,
                ClientName = values[ClientNamePropertyName].FirstOrDefault() ?? String.Empty,
                ProtocolType = values[ProtocolTypePropertyName].FirstOrDefault() ?? String.Empty
            };
        }
    }

    /// <summary>
    /// Encapsula funcionalidades que fazem uso das funções WTS
    /// </summary>
    internal class TSInfo
    {
        const string glassSessionIdPath = @"SYSTEM\CurrentControlSet\Control\Terminal Server\";
        const string GlassSessionIdName = "GlassSessionId";
        const int WTS_CURRENT_SESSION = -1;

        #region wtsapi32

        [DllImport("wtsapi32")]
        static extern void WTSFreeMemory(IntPtr memory);

        [DllImport("wtsapi32", CharSet = CharSet.Auto)]
        static extern bool WTSQuerySessionInformation(IntPtr hServer, int SessionId,
            WTS_INFO_CLASS InfoClass, ref IntPtr ppBuffer, ref int pCount);

        #endregion wtsapi32

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// When the system metric reports no remote session, the GlassSessionId registry value
        /// decides. The result is true only if that value parses as a number different from the
        /// given session; if it is missing or not numeric, the result is false.
        /// </summary>
        public bool IsTsEnvironment(int? currentWindowsSession)
        {
            var isTerm = IsTerminalServerSession();
            if (!isTerm)
            {
                // false keeps the process's own registry view here, unlike the Citrix read.
                var keyVals = RegistryHelpers.ReadHKLMRegistryStringValues(false, glassSessionIdPath, GlassSessionIdName);
                string glassSessionIdValue = keyVals?[GlassSessionIdName]?.FirstOrDefault();
                int glassSessionId;
                if (int.TryParse(glassSessionIdValue, out glassSessionId))
                {
                    // A null currentWindowsSession gives false.
                    return currentWindowsSession.HasValue && glassSessionId != currentWindowsSession;
                }
            }
            return isTerm;
        }

        private static bool IsTerminalServerSession()
        {
            // user32 exists only on Windows; elsewhere there is no terminal server session.
            if (System.Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return false;
            }
            // https://msdn.microsoft.com/en-us/library/windows/desktop/ms724385.aspx
            var sm_terminalserver = 0x1000;
            // https://msdn.microsoft.com/en-us/library/windows/desktop/ms724385.aspx
            var result = GetSystemMetrics(sm_terminalserver);
            // Only bit 0 of the returned value is tested.
            bool isTerminalServiceSession = ((result & 0x1) != 0);
            return isTerminalServiceSession;
        }

        /// <summary>
        /// Returns null if the query throws. The buffer is released in every case, and a failure
        /// while releasing it is ignored.
        /// </summary>
        public string GetClientName()
        {
            string result = null;
            IntPtr buffer = IntPtr.Zero;
            try
            {
                int pBytesReturned = 0;
                // IntPtr.Zero addresses the local server, and WTS_CURRENT_SESSION addresses the
                // session of this process.
                WTSQuerySessionInformation(IntPtr.Zero, WTS_CURRENT_SESSION, WTS_INFO_CLASS.WTSClientName, ref buffer, ref pBytesReturned);
                result = Marshal.PtrToStringAuto(buffer);
            }
            catch
            {
            }
            finally
            {
                try
                {
                    WTSFreeMemory(buffer);
                    buffer = IntPtr.Zero;
                }
                catch { }
            }
            return result;
        }

        /// <summary>
        /// Members are numbered implicitly from 0 in declaration order and must match the native
        /// values, so inserting or reordering one changes which information is queried.
        /// </summary>
        enum WTS_INFO_CLASS
        {
            WTSInitialProgram,
            WTSApplicationName,
            WTSWorkingDirectory,
            WTSOEMId,
            WTSSessionId,
            WTSUserName,
            WTSWinStationName,
            WTSDomainName,
            WTSConnectState,
            WTSClientBuildNumber,
            WTSClientName,
            WTSClientDirectory,
            WTSClientProductId,
            WTSClientHardwareId,
            WTSClientAddress,
            WTSClientDisplay,
            WTSClientProtocolType,
            WTSIdleTime,
            WTSLogonTime,
            WTSIncomingBytes,
            WTSOutgoingBytes,
            WTSIncomingFrames,
            WTSOutgoingFrames,
        }
    }
}
