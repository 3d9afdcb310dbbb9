/*
 * Launches the program by running a new Start object's start method on a separate thread.
 */
namespace TerrariaRPG
{
    static class Program
    {
        public static bool running = false;

        static void Main(string[] args)
        {
            System.Threading.Thread thread = new System.Threading.Thread(new Start().start);
            thread.Start();
        }
    }
}
