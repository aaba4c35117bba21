using System;
using System.Windows.Forms;
using System.IO.Pipes;
using System.Security.Principal;
using NamedPipe.Utility;

namespace NamedPipeClient
{
    public partial class Demo : Form
    {
        public Demo()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            lstLog.Items.Add(" client is ready to get message");
        }


        /// <summary>
        /// Each request opens its own pipe connection, does one greeting check and one exchange,
        /// then closes it.
        /// </summary>
        private void SubmitToProcessUsingClient(string serverFileName)
        {
            // Connect to the pipe or block until the pipe is available.
            // The "." server name means the local machine; Identification lets the server learn who
            // this user is, but not act under this user's identity.
            NamedPipeClientStream pipeClient = new NamedPipeClientStream(".", "MyTestPipe", PipeDirection.InOut, PipeOptions.None, TokenImpersonationLevel.Identification);
        
            lstLog.Items.Add("Connecting to server...\n");
            try
            {
                // Connect has no timeout, so it waits on the UI thread until the server pipe exists.
                pipeClient.Connect();
  
                StreamReadWriteToString stringStream = new StreamReadWriteToString(pipeClient);
                //As a first step client has to check what server is active this can be done by receiving clue key for authenticity of server
                if (stringStream.ReadString() == "StaticKey")
                {
                    // The file name is written only after the greeting matches, so an unverified
                    // server never receives it.
                    stringStream.WriteString(serverFileName);
                    string returnString = stringStream.ReadString();

                    lstLog.Items.Add(returnString);
                }
                else
                {
                    lstLog.Items.Add("Server could not be verified.");
                }
            }
            finally
            {
                // Close the stream for graceful close, also when a read or write throws
                pipeClient.Close();
            }

        }

        private void btnOrder1_Click(object sender, EventArgs e)
        {
            lstLog.Items.Add("Start processing request 1...");
            this.SubmitToProcessUsingClient("ServerFile1.txt");

        }

        private void btnOrder2_Click(object sender, EventArgs e)
        {
            lstLog.Items.Add("Start processing request 2...");
            this.SubmitToProcessUsingClient("ServerFile2.txt");
        }

        private void btnOrder3_Click(object sender, EventArgs e)
        {
            lstLog.Items.Add("Start processing request 3...");
            this.SubmitToProcessUsingClient("ServerFile3.txt");
        }

        private void btnOrder4_Click(object sender, EventArgs e)
        {
            lstLog.Items.Add("Start processing request 4...");
            this.SubmitToProcessUsingClient("ServerFile4.txt");
        }      
    }
}
