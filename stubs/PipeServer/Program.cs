// Stand-in for the named-pipe server of NamedPipeClient, which is another program and not here.
// It serves "MyTestPipe" on this machine, one client at a time, until it is stopped: it greets with
// "StaticKey", reads a file name and answers with that file's text from its working folder.
using System;
using System.IO;
using System.IO.Pipes;
using NamedPipe.Utility;

namespace PipeServer
{
    static class Program
    {
        static void Main()
        {
            NamedPipeServerStream pipeServer = new NamedPipeServerStream("MyTestPipe", PipeDirection.InOut, 2);
            while (true)
            {
                pipeServer.WaitForConnection();
                // The next server stream keeps the pipe name alive, so a client that connects
                // while this one is served is not reset.
                NamedPipeServerStream nextServer = new NamedPipeServerStream("MyTestPipe", PipeDirection.InOut, 2);
                try
                {
                    StreamReadWriteToString pipe = new StreamReadWriteToString(pipeServer);
                    pipe.WriteString("StaticKey");
                    string fileName = pipe.ReadString();
                    Console.WriteLine("Serving " + fileName);
                    string answer;
                    try
                    {
                        answer = File.ReadAllText(fileName);
                    }
                    catch (Exception)
                    {
                        answer = "File " + fileName + " could not be read.";
                    }
                    pipe.WriteString(answer);
                }
                catch (IOException e)
                {
                    Console.WriteLine("Client left: " + e.Message);
                }
                pipeServer.Close();
                pipeServer = nextServer;
            }
        }
    }
}
