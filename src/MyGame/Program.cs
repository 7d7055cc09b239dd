using System;

namespace MyGame
{
    /// <summary>
    /// The main class.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                // The using block disposes the game when Run returns or throws, before the catch
                // runs.
                using (MyGame game = new MyGame())
                {
                    game.Run();
                }
            }
            catch (Exception e)
            {
                // If there's an exception, spit up a debug window to see what's up.
                using (DebugGame game = new DebugGame(e))
                {
                    game.Run();
                }
            }
        }
    }
}
