namespace TerrariaRPG
{
    /// <summary>
    /// Runs the game on the thread that Program starts.
    /// </summary>
    class Start
    {
        public void start ()
        {
            Program.running = true;
            // Run returns when the window is closed or the game exits.
            using ( Game1 game = new Game1 () )
            {
                game.Run ();
            }
            Program.running = false;
        }
    }
}
