using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SIMFSO.MapFunctions;


namespace SIMFSO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A bare file name, so file APIs resolve it against the process's current directory, which
        /// need not be the executable's folder.
        /// </summary>
        const string configFileName = "FSO_config.txt";

        #region Console command definitions
        public const int LOCAL_CMD_TIMEOUT = 3000; // ms - commands waiting for response from local BBB
        public const int GET_SEMAPHORE_TIMEOUT = 1000; // ms - command waiting for semaphore
        public const int REMOTE_CMD_TIMEOUT = 11000; // ms - commands waiting for response from remote XU4
        #endregion Console command definitions

        #region Map definitions

        private VectorMbTilesProvider offlineProvider = null;

        #endregion Map definitions

        #region Connection definitions

        System.Net.Sockets.UdpClient client;
        System.Net.Sockets.TcpClient tcpClient;
        System.Net.Sockets.NetworkStream stream;

        StreamReader sr;

        IPEndPoint remoteEndPoint;
        #endregion

        DateTime cursorC1LastVal;
        DateTime cursorC2LastVal;
    }
}
