/*
 * Drives the Demo form by clicking its buttons against a fake pipe server run on a worker task,
 * and also tests the length-prefixed string framing by itself. Each pipe test creates its server
 * stream before the click, and the task does the greeting and the reply. The test then compares
 * what the task received with the form's log. The framing test writes several strings into one
 * memory stream and reads them back with a second instance.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NamedPipe.Utility;
using Xunit;

namespace NamedPipeClient.Tests
{
    // Every test that listens on "MyTestPipe" stays in this class, so xunit runs them one after another.
    public class DemoTests
    {
        // Shows the form as Program does, clicks the named button (if any) and returns the log.
        // A test's server is listening before the click, since Connect has no timeout.
        private static List<string> ShowAndClick(string button)
        {
            using (Demo demo = new Demo())
            {
                demo.Show();
                if (button != null)
                {
                    ((Button)demo.Controls[button]).PerformClick();
                }
                // The log is copied into a list before the using block disposes the form.
                return ((ListBox)demo.Controls["lstLog"]).Items.Cast<string>().ToList();
            }
        }

        [Fact]
        public void StartLogsReady()
        {
            Assert.Equal(new[] { " client is ready to get message" }, ShowAndClick(null));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public async Task PlaceRequestSendsFileNameAndLogsAnswer(int request)
        {
            using (NamedPipeServerStream server = new NamedPipeServerStream("MyTestPipe", PipeDirection.InOut, 1))
            {
                Task<string> served = Task.Run(() =>
                {
                    server.WaitForConnection();
                    StreamReadWriteToString pipe = new StreamReadWriteToString(server);
                    pipe.WriteString("StaticKey");
                    string fileName = pipe.ReadString();
                    pipe.WriteString("text of " + fileName);
                    // The file name is returned so the test can check it after the click has
                    // finished.
                    return fileName;
                });
                List<string> log = ShowAndClick("btnOrder" + request);

                Assert.Equal("ServerFile" + request + ".txt", await served);
                // Skip(1) drops the first log entry, which StartLogsReady already checks.
                Assert.Equal(new[] { "Start processing request " + request + "...", "Connecting to server...\n",
                    "text of ServerFile" + request + ".txt" }, log.Skip(1));
            }
        }

        [Fact]
        public async Task UnverifiedServerNeverGetsFileName()
        {
            using (NamedPipeServerStream server = new NamedPipeServerStream("MyTestPipe", PipeDirection.InOut, 1))
            {
                Task greeted = Task.Run(() =>
                {
                    server.WaitForConnection();
                    new StreamReadWriteToString(server).WriteString("OtherKey");
                });
                List<string> log = ShowAndClick("btnOrder1");
                // Awaiting makes sure the wrong greeting was written before the pipe is read
                // below.
                await greeted;

                Assert.Equal("Server could not be verified.", log.Last());
                // -1 means end of stream, so the client closed the pipe without ever sending a
                // file name.
                Assert.Equal(-1, server.ReadByte());
            }
        }

        [Fact]
        public void StringsComeBackWholeAndInOrder()
        {
            // Multibyte characters check that the prefix counts UTF-8 bytes, not chars, and the
            // empty string checks a zero-length body.
            string[] sent = { "ServerFile1.txt", "Grüße, 世界 €", "", "last" };
            MemoryStream stream = new MemoryStream();
            StreamReadWriteToString writer = new StreamReadWriteToString(stream);
            foreach (string text in sent)
            {
                writer.WriteString(text);
            }
            // Writing left the position at the end, where the first read would get 0 bytes and
            // throw EndOfStreamException.
            stream.Position = 0;
            StreamReadWriteToString reader = new StreamReadWriteToString(stream);

            // ToArray drives the lazy Select in order, and each ReadString consumes exactly one
            // message.
            Assert.Equal(sent, sent.Select(text => reader.ReadString()).ToArray());
        }
    }
}
