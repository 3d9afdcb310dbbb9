/*
 * Checks, with the game on a thread of its own, that a Game1 replaces some placeholder textures of
 * the stub Main with PNG files from its working folder and leaves the others as they were. The
 * test writes small PNGs by hand through WritePng, WriteChunk and WriteBigEndian, then changes the
 * current directory before the game starts. The game and the test share only Main's static fields,
 * which WaitFor polls twice: first until the logo is set, then until the last texture the loader
 * reads is set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using Microsoft.Xna.Framework.Graphics;
using Terraria;
using Xunit;

namespace TerrariaRPG.Tests
{
    public class Game1Test
    {
        /// <summary>
        /// Runs a Game1 in a folder of replacement files and checks, once the loader has read the
        /// last file, which fields it replaced and which it left as they were.
        /// </summary>
        [Fact]
        public void ReplacesTexturesAfterTheSplash ()
        {
            string folder = Directory.CreateTempSubdirectory ().FullName;
            string previous = Directory.GetCurrentDirectory ();
            WritePng ( folder, "Logo.png", 7, 5 );
            WritePng ( folder, "Background_3.png", 9, 4 );
            WritePng ( folder, "Player_Hair_1.png", 3, 2 );
            WritePng ( folder, "Wraith_Eyes.png", 2, 2 );
            // A file that is no PNG, under a name that Game1 reads.
            File.WriteAllText ( Path.Combine ( folder, "Content\\TerrariaRPG\\splash.png" ), "not a picture" );
            // The files are written under relative names inside the temp folder, so it must be the
            // current directory before the game's thread starts; finally puts the old one back.
            Directory.SetCurrentDirectory ( folder );
            Game1 game = null;
            // Run blocks until the game exits, so it goes on a second thread while this one polls
            // Main's fields; game is assigned on that thread and read in finally.
            Thread thread = new Thread ( () =>
            {
                using ( game = new Game1 () )
                {
                    game.Run ();
                }
            } );
            try
            {
                thread.Start ();
                Assert.True ( WaitFor ( () => Main.logoTexture != null ), "LoadContent did not run" );
                // The placeholder that LoadContent put in every slot, sampled during the splash.
                Texture2D placeholder = Main.backgroundTexture[0];
                // While the splash is still up nothing has been replaced yet, so logo and
                // background 3 still hold the placeholder, and the hair slots, which the stub
                // never fills, are null.
                Assert.True ( Main.showSplash, "the splash ended before it could be sampled" );
                Assert.Same ( placeholder, Main.logoTexture );
                Assert.Same ( placeholder, Main.backgroundTexture[3] );
                Assert.Null ( Main.playerHairTexture[0] );

                Assert.True ( WaitFor ( () => Main.wraithEyeTexture != null ), "the loader did not reach the last file" );
                Assert.False ( Main.showSplash );
                // Logo and Background_3 take the sizes of their files, 7 by 5 and 9 by 4, and
                // Background_3 also sets slot 3 of the width and height arrays.
                Assert.Equal ( new [] { 7, 5 }, new [] { Main.logoTexture.Width, Main.logoTexture.Height } );
                Assert.Equal ( new [] { 9, 4 }, new [] { Main.backgroundWidth[3], Main.backgroundHeight[3] } );
                // Player_Hair_1 lands in slot 0, so the hair files count from 1.
                Assert.Equal ( 3, Main.playerHairTexture[0].Width );
                Assert.Null ( Main.playerHairTexture[1] );
                // splash.png holds text, not a PNG, so splashTexture keeps the placeholder; slot 0
                // has no file and keeps the placeholder and its 1-pixel width.
                Assert.Same ( placeholder, Main.splashTexture );
                Assert.Same ( placeholder, Main.backgroundTexture[0] );
                Assert.Equal ( placeholder.Width, Main.backgroundWidth[0] );
            }
            finally
            {
                // game is still null if the thread has not built it yet; after Exit, Join allows
                // Run 30 seconds to return.
                game?.Exit ();
                Assert.True ( thread.Join ( 30000 ), "the game did not exit" );
                Directory.SetCurrentDirectory ( previous );
                Directory.Delete ( folder, true );
            }
        }

        static bool WaitFor ( Func<bool> condition )
        {
            Stopwatch watch = Stopwatch.StartNew ();
            while ( !condition () )
            {
                // Returning false after 60 seconds lets the caller's Assert fail with its message
                // instead of hanging.
                if ( watch.Elapsed > TimeSpan.FromSeconds ( 60 ) )
                {
                    return false;
                }
                Thread.Sleep ( 10 );
            }
            return true;
        }

        /// <summary>
        /// Writes a grey RGB PNG, named as Game1 reads it: on Linux the backslashes are part of
        /// the file's name.
        /// </summary>
        static void WritePng ( string folder, string name, int width, int height )
        {
            MemoryStream pixels = new MemoryStream ();
            // leaveOpen keeps pixels readable after disposing the ZLibStream writes the end of the
            // zlib data, the form an IDAT chunk holds.
            using ( ZLibStream zlib = new ZLibStream ( pixels, CompressionLevel.Optimal, true ) )
            {
                // A scanline is one filter byte, left at zero for no filter, then three bytes per
                // pixel: width 7 gives 22 bytes, written once for each row.
                byte[] row = new byte[1 + width * 3];
                Array.Fill ( row, (byte) 128, 1, width * 3 );
                for ( int y = 0 ; y < height ; y++ )
                {
                    zlib.Write ( row );
                }
            }
            byte[] header = new byte[13];
            WriteBigEndian ( header, 0, width );
            WriteBigEndian ( header, 4, height );
            // Bit depth 8 and colour type 2 mean 8-bit RGB; the last three bytes stay zero for the
            // default compression and filter method and no interlacing.
            header[8] = 8;
            header[9] = 2;
            using ( FileStream file = File.Create ( Path.Combine ( folder, "Content\\TerrariaRPG\\" + name ) ) )
            {
                file.Write ( new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 } );
                WriteChunk ( file, "IHDR", header );
                WriteChunk ( file, "IDAT", pixels.ToArray () );
                WriteChunk ( file, "IEND", new byte[0] );
            }
        }

        static void WriteChunk ( Stream file, string type, byte[] data )
        {
            // A chunk's CRC covers its type and data but not its length, so type and data share
            // one buffer.
            byte[] body = new byte[4 + data.Length];
            for ( int i = 0 ; i < 4 ; i++ )
            {
                body[i] = (byte) type[i];
            }
            data.CopyTo ( body, 4 );
            byte[] number = new byte[4];
            WriteBigEndian ( number, 0, data.Length );
            file.Write ( number );
            file.Write ( body );
            // Bitwise CRC-32 with the reflected polynomial, starting from all ones and inverted at
            // the end, as the PNG standard requires.
            uint crc = 0xFFFFFFFF;
            foreach ( byte b in body )
            {
                crc ^= b;
                for ( int k = 0 ; k < 8 ; k++ )
                {
                    crc = ( crc & 1 ) != 0 ? ( crc >> 1 ) ^ 0xEDB88320 : crc >> 1;
                }
            }
            WriteBigEndian ( number, 0, (int) ~crc );
            file.Write ( number );
        }

        static void WriteBigEndian ( byte[] buffer, int offset, int value )
        {
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian ( buffer.AsSpan ( offset ), value );
        }
    }
}
