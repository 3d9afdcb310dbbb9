using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace TerrariaRPG.Tests
{
    public class StartTest
    {
        /// <summary>
        /// Starts the built program as a user would, in an empty folder, on the test's display.
        /// Main returns at once, so only the game's thread can keep the process alive.
        /// </summary>
        [Fact]
        public void ProgramKeepsItsWindowRunningAfterMainReturns ()
        {
            string folder = Directory.CreateTempSubdirectory ().FullName;
            ProcessStartInfo info = new ProcessStartInfo ( "dotnet" );
            info.ArgumentList.Add ( typeof ( Game1 ).Assembly.Location );
            info.WorkingDirectory = folder;
            using ( Process process = Process.Start ( info ) )
            {
                Thread.Sleep ( 5000 );
                bool running = !process.HasExited;
                if ( running )
                {
                    process.Kill ( true );
                }
                process.WaitForExit ();
                Assert.True ( running, "the program ended on its own with exit code " + process.ExitCode );
            }
            Directory.Delete ( folder, true );
        }
    }
}
