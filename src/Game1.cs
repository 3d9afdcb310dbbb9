/*
 * Replaces the game's built-in textures with PNG images read from Content\TerrariaRPG, by
 * subclassing the game's main class and overriding its per-frame Update. Update watches the
 * inherited showSplash flag. On the first frame where that flag is false, it sets a private flag
 * and starts one worker thread that runs alterLoadContent, then passes the frame on to the base
 * Update. alterLoadContent goes through a fixed list of file names, decodes each file it can open
 * with Texture2D.FromStream on the inherited GraphicsDevice, and stores the result in the matching
 * inherited texture field or array slot. Each file is tried on its own, so a missing or unreadable
 * image leaves only that one texture unchanged.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace TerrariaRPG
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Terraria.Main
    {
        /// <summary>
        /// Guards the loader so it starts at most once. The field is private and is written only in
        /// Update, where it goes from false to true and never back, so at most one loader thread is
        /// ever created per instance.
        /// </summary>
        bool altsprites = false;

        /// <summary>
        /// Runs once per frame. It adds a one-time trigger in front of the base game's normal
        /// update, so the replacement textures begin loading as soon as the splash phase ends,
        /// without delaying any frame.
        /// </summary>
        protected override void Update ( GameTime gameTime )
        {
            // Both conditions must hold. While showSplash is still true, nothing starts. Once
            // altsprites is true, the check fails on every later frame, so the cost after the
            // first trigger is two boolean reads.
            if ( !showSplash && !altsprites )
            {
                // The flag is set before the thread is created, so the next frame's check already
                // sees true. Even if loading takes many frames, Update never starts a second
                // thread.
                altsprites = true;
                // alterLoadContent runs on its own thread rather than inside Update, so reading
                // and decoding hundreds of files does not stall the game loop. The game keeps
                // drawing with the textures already in place, and each field switches to its
                // replacement as soon as that one assignment finishes.
                Thread thread = new Thread ( alterLoadContent );
                // A new Thread is a foreground thread by default, so the process keeps running
                // until alterLoadContent returns, even if the game loop has already ended.
                thread.Start ();
            }
            // Called on every frame, including the one that starts the loader. The base game's own
            // update therefore runs whether or not the replacement textures have finished loading.
            base.Update ( gameTime );
        }

        /// <summary>
        /// Loads every replacement image by one repeated pattern: open a relative path, decode it
        /// into a Texture2D on the shared GraphicsDevice, assign it to an inherited field, then
        /// close the file. Each attempt has its own try/catch, so one failure never stops the rest.
        /// The steps run strictly top to bottom, so fields near the end of the method are replaced
        /// last.
        /// </summary>
        public void alterLoadContent ()
        {
            // One variable is reused for every file. Each block assigns it a fresh stream before
            // use, so a value left over from an earlier block is never read.
            Stream stream;
            // Try to load the replacement sprites.
            try
            {
                // The path is relative, so File.OpenRead resolves it against the process's current
                // working directory. If the file or the Content\TerrariaRPG folder is missing,
                // OpenRead throws, the catch below swallows the error, and raTexture keeps its
                // earlier value.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\ra-logo.png" );
                // The field is assigned only after FromStream has decoded the whole image. If the
                // data is not a readable image, FromStream throws before the assignment, so the
                // field is never left holding a half-built texture.
                raTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                // Closing releases the file handle once the texture has been built. The texture no
                // longer needs the stream after FromStream returns.
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Handled the same way as the logo above but independently. If ra-logo.png was
                // missing, this file is still tried, and the reverse also holds.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\re-logo.png" );
                reTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The loader starts only after showSplash turns false, so a replacement read here
                // reaches splashTexture only after that point. Any draw of the splash made earlier
                // uses the texture already in place.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\splash.png" );
                splashTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Logo.png, Logo2.png and Logo3.png are three separate files in three separate
                // blocks. Any subset of them can be present, and only the matching fields change.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Logo.png" );
                logoTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Handled independently of Logo.png, so logo2Texture can be replaced while
                // logoTexture stays as it was, or the reverse.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Logo2.png" );
                logo2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The last of the three logo files. Its block has the same effect on failure as
                // the others: logo3Texture is left as it was.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Logo3.png" );
                logo3Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 32 ; i++ )
            {
                // Tries slots 0 through 31 (the loop stops before 32), one file per slot. For
                // example, i = 7 reads Background_7.png into backgroundTexture[7].
                try
                {
                    // The index is converted to text with no padding, so file names look like
                    // Background_0.png and Background_31.png, not Background_00.png.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Background_" + i + ".png" );
                    // Writes straight into the existing array slot. The array is indexed with i as
                    // is, so the array must already have at least 32 slots.
                    backgroundTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
                // Runs after the try/catch, not inside it, so it runs whether or not the load
                // succeeded. The stored width always matches whatever texture the slot holds at
                // this point, whether it was just replaced or kept.
                backgroundWidth[i] = backgroundTexture[i].Width;
                // Paired with the width above. Both size arrays are refreshed together for the
                // same slot, so width and height always describe the same texture.
                backgroundHeight[i] = backgroundTexture[i].Height;
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load. If fade-out.png is absent, fadeTexture stays as it was.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\fade-out.png" );
                fadeTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into ghostTexture. It fails independently of the other files.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\ghost.png" );
                ghostTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 151 ; i++ )
            {
                // Tile sheets use slots 0 through 150 (the loop stops before 151). For example, i
                // = 0 reads Tiles_0.png into tileTexture[0].
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Tiles_" + i + ".png" );
                    // The index is used without an offset, so a file's number is its array slot. A
                    // gap in the numbered files, such as a missing Tiles_42.png, only skips that
                    // one slot.
                    tileTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 32 ; i++ )
            {
                // This loop starts at 1, so wallTexture[0] is never touched here. The files tried
                // are Wall_1.png through Wall_31.png.
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Wall_" + i + ".png" );
                    // Same index-equals-file-number rule as the tiles. Wall_5.png goes into
                    // wallTexture[5].
                    wallTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 41 ; i++ )
            {
                // Starts at 1 and stops before 41, so Buff_1.png through Buff_40.png fill slots 1
                // to 40. Slot 0 is left as it was.
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Buff_" + i + ".png" );
                    buffTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 4 ; i++ )
            {
                try
                {
                    // These names have no underscore before the number: Dest1.png, Dest2.png and
                    // Dest3.png fill destTexture[1] to destTexture[3]. A file named Dest_1.png
                    // would not be found.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Dest" + i + ".png" );
                    destTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 604 ; i++ )
            {
                // The largest loop here. It tries Item_0.png through Item_603.png into slots 0 to
                // 603, one open-decode-close cycle each, so a slow disk mostly affects how long
                // these item textures take to switch over.
                try
                {
                    // Each missing number costs one failed OpenRead and one caught exception
                    // before the loop moves on to the next index.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Item_" + i + ".png" );
                    itemTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 148 ; i++ )
            {
                try
                {
                    // Tries NPC_0.png through NPC_147.png into npcTexture slots 0 to 147. The head
                    // images further down use the separate prefix NPC_Head_, so NPC_3.png and
                    // NPC_Head_3.png are distinct files.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\NPC_" + i + ".png" );
                    npcTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 113 ; i++ )
            {
                try
                {
                    // Tries Projectile_0.png through Projectile_112.png, with the index used
                    // directly as the slot.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Projectile_" + i + ".png" );
                    projectileTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 160 ; i++ )
            {
                try
                {
                    // Starts at 1, so goreTexture[0] is left alone. The files tried are Gore_1.png
                    // through Gore_159.png.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Gore_" + i + ".png" );
                    goreTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 5 ; i++ )
            {
                try
                {
                    // Five cloud images, Cloud_0.png to Cloud_4.png, go into slots 0 to 4.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Cloud_" + i + ".png" );
                    cloudTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 5 ; i++ )
            {
                try
                {
                    // Five star images, Star_0.png to Star_4.png, go into slots 0 to 4 of
                    // starTexture. This loop is separate from the cloud loop above, even though
                    // the ranges are the same.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Star_" + i + ".png" );
                    starTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 2 ; i++ )
            {
                try
                {
                    // Only two slots, 0 and 1. Liquid_0.png and Liquid_1.png are tried, and each
                    // can fail on its own.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Liquid_" + i + ".png" );
                    liquidTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 12 ; i++ )
            {
                try
                {
                    // Tries NPC_Head_0.png through NPC_Head_11.png into npcHeadTexture slots 0 to
                    // 11, with no index offset.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\NPC_Head_" + i + ".png" );
                    npcHeadTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 2 ; i++ )
            {
                try
                {
                    // The files are named Lock_0.png and Lock_1.png, but they go into
                    // HBLockTexture at the same indices.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Lock_" + i + ".png" );
                    HBLockTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            try
            {
                // From here to the tree loop, each block loads one fixed file into one field.
                // Every block is independent, so the order matters only for which replacements
                // appear first.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Trash.png" );
                trashTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // CoolDown.png is stored in cdTexture. The file name and the field name differ, so
                // a search for one will not find the other.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\CoolDown.png" );
                cdTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into dustTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Dust.png" );
                dustTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Sun.png and Sun2.png are separate files that go into separate fields, sunTexture
                // and sun2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Sun.png" );
                sunTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Loaded independently of Sun.png, so only one of the two sun textures may end up
                // replaced.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Sun2.png" );
                sun2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into moonTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Moon.png" );
                moonTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The file name Music_Box.png goes into MusicBoxTexture. The field name starts
                // with a capital letter, unlike most fields here.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Music_Box.png" );
                MusicBoxTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into blackTileTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Black_Tile.png" );
                blackTileTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Heart.png, Bubble.png and Mana.png below are three separate single-file loads,
                // each with its own try/catch.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Heart.png" );
                heartTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into bubbleTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Bubble.png" );
                bubbleTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into manaTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Mana.png" );
                manaTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Cursor.png replaces cursorTexture. Like every other field here, the new texture
                // takes effect as soon as the assignment finishes, even in the middle of the game
                // loop.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Cursor.png" );
                cursorTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into ninjaTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Ninja.png" );
                ninjaTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The file AntlionBody.png goes into antLionTexture. The capitalisation of the
                // file and the field differs.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\AntlionBody.png" );
                antLionTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            for ( int i = 0 ; i < 6 ; i++ )
            {
                try
                {
                    // Each pass of this loop tries two unrelated files for the same index. For
                    // example, i = 2 reads Tree_Tops_2.png into treeTopTexture[2].
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Tree_Tops_" + i + ".png" );
                    treeTopTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
                // This try block is separate from the tree-top one, so a missing Tree_Tops_i.png
                // does not stop Tree_Branches_i.png from being tried for the same i.
                try
                {
                    // Slots 0 to 5 of treeBranchTexture, with the index used directly as in the
                    // tree tops above.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Tree_Branches_" + i + ".png" );
                    treeBranchTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            try
            {
                // Single file, not a loop: Shroom_Tops.png goes into shroomCapTexture, and the
                // file name and field name differ.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Shroom_Tops.png" );
                shroomCapTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Inventory_Back2.png through Inventory_Back11.png go into ten separately named
                // fields rather than an array. Each therefore needs its own block, and the numbers
                // have to be kept in step by hand.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back2.png" );
                inventoryBack2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack3Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back3.png" );
                inventoryBack3Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack4Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back4.png" );
                inventoryBack4Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack5Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back5.png" );
                inventoryBack5Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack6Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back6.png" );
                inventoryBack6Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack7Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back7.png" );
                inventoryBack7Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack8Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back8.png" );
                inventoryBack8Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into inventoryBack9Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back9.png" );
                inventoryBack9Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Two-digit suffix. The name is Inventory_Back10.png with no padding, matching the
                // style of the earlier numbers.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back10.png" );
                inventoryBack10Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Last of the numbered inventory backs: Inventory_Back11.png goes into
                // inventoryBack11Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back11.png" );
                inventoryBack11Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The unnumbered Inventory_Back.png goes into inventoryBackTexture. It is a
                // separate file from the numbered ones and is loaded after them.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Inventory_Back.png" );
                inventoryBackTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into textBackTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Text_Back.png" );
                textBackTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Chat.png, Chat2.png and Chat_Back.png are three distinct files going to three
                // distinct fields.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chat.png" );
                chatTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chat2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chat2.png" );
                chat2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chatBackTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chat_Back.png" );
                chatBackTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into teamTexture. This is the last single file before the armor
                // loops.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Team.png" );
                teamTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 26 ; i++ )
            {
                try
                {
                    // Each index from 1 to 25 tries three files in turn: body, arm and female
                    // body. Slot 0 of all three arrays is left as it was.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Armor_Body_" + i + ".png" );
                    armorBodyTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
                // A separate try block, so a missing Armor_Body_i.png does not prevent
                // Armor_Arm_i.png from loading into the same slot.
                try
                {
                    // Same index as the body, so Armor_Arm_4.png lands in armorArmTexture[4], next
                    // to Armor_Body_4.png in armorBodyTexture[4].
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Armor_Arm_" + i + ".png" );
                    armorArmTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
                try
                {
                    // The third file for the same index. Female_Body_i.png is tried whether or not
                    // either armor file before it loaded.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Body_" + i + ".png" );
                    femaleBodyTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 45 ; i++ )
            {
                // Its own loop with its own range: slots 1 to 44, one more than the 1-to-43 span
                // of a loop that stopped at 44.
                try
                {
                    // Armor_Head_i.png goes into armorHeadTexture[i], with no offset.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Armor_Head_" + i + ".png" );
                    armorHeadTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 25 ; i++ )
            {
                try
                {
                    // Slots 1 to 24. This range is one shorter than the body and arm loop above,
                    // so Armor_Legs_25.png is never tried.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Armor_Legs_" + i + ".png" );
                    armorLegTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 37 ; i++ )
            {
                // The file numbers start at 1, but the array slots start at 0 (see the i - 1
                // below).
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Hair_" + i + ".png" );
                    // The i - 1 shifts file numbers down by one: Player_Hair_1.png goes into
                    // playerHairTexture[0], and Player_Hair_36.png goes into slot 35. Removing the
                    // offset would move every hair texture one slot up.
                    playerHairTexture[i - 1] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 37 ; i++ )
            {
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_HairAlt_" + i + ".png" );
                    // Same shift as the plain hair loop: Player_HairAlt_1.png goes into
                    // playerHairAltTexture[0], so both arrays line up at the same slot for the
                    // same file number.
                    playerHairAltTexture[i - 1] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 3 ; i++ )
            {
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\House_" + i + ".png" );
                    // Also shifted by one: House_1.png goes into npcToggleTexture[0], and
                    // House_2.png goes into npcToggleTexture[1].
                    npcToggleTexture[i - 1] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 2 ; i++ )
            {
                // The loop bounds allow exactly one pass, with i = 1.
                try
                {
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\House_Banner_" + i + ".png" );
                    // No offset here, unlike the House loop above: House_Banner_1.png goes into
                    // bannerTexture[1], and slot 0 is not touched.
                    bannerTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            try
            {
                // From here to the chain files, each player and female body layer is its own
                // single-file block. Each field can be replaced or kept regardless of the others.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Eye_Whites.png" );
                playerEyeWhitesTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerEyesTexture, separate from the eye-whites file
                // above.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Eyes.png" );
                playerEyesTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Player_Hands.png and Player_Hands2.png are separate files that go into separate
                // fields.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Hands.png" );
                playerHandsTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerHands2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Hands2.png" );
                playerHands2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerHeadTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Head.png" );
                playerHeadTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerPantsTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Pants.png" );
                playerPantsTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerShirtTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Shirt.png" );
                playerShirtTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerShoesTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Shoes.png" );
                playerShoesTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Player_Undershirt.png goes into playerUnderShirtTexture. The capital S in the
                // field name does not appear in the file name.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Undershirt.png" );
                playerUnderShirtTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into playerUnderShirt2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Player_Undershirt2.png" );
                playerUnderShirt2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The female layers below mirror the player layers above, file for file, but each
                // goes into its own female field.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Pants.png" );
                femalePantsTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into femaleShirtTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Shirt.png" );
                femaleShirtTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into femaleShirt2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Shirt2.png" );
                femaleShirt2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into femaleShoesTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Shoes.png" );
                femaleShoesTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into femaleUnderShirtTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Undershirt.png" );
                femaleUnderShirtTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The last female layer: Female_Undershirt2.png goes into
                // femaleUnderShirt2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Female_Undershirt2.png" );
                femaleUnderShirt2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Chain.png is unnumbered and goes into chainTexture. Chain2.png through
                // Chain12.png follow as eleven separately named fields, so each has its own block
                // rather than a loop.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain.png" );
                chainTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain2Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain2.png" );
                chain2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain3Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain3.png" );
                chain3Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain4Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain4.png" );
                chain4Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain5Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain5.png" );
                chain5Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain6Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain6.png" );
                chain6Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain7Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain7.png" );
                chain7Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain8Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain8.png" );
                chain8Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain9Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain9.png" );
                chain9Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Two-digit suffix, not padded: Chain10.png goes into chain10Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain10.png" );
                chain10Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chain11Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain11.png" );
                chain11Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The last chain file: Chain12.png goes into chain12Texture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chain12.png" );
                chain12Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Arm_Bone.png goes into boneArmTexture. The word order in the field name is the
                // reverse of the file name's.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Arm_Bone.png" );
                boneArmTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // This file has an underscore before its number (Arm_Bone_2.png), unlike
                // Chain2.png and Sun2.png above.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Arm_Bone_2.png" );
                boneArm2Texture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Bone_Eyes.png goes into BoneEyesTexture, whose name starts with a capital
                // letter.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Bone_Eyes.png" );
                BoneEyesTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into BoneLaserTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Bone_Laser.png" );
                BoneLaserTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into chaosTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Chaos.png" );
                chaosTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into confuseTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Confuse.png" );
                confuseTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Evil_Cactus.png and Good_Cactus.png below are loaded in separate blocks, so
                // either one can be replaced alone.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Evil_Cactus.png" );
                evilCactusTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into EyeLaserTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Eye_Laser.png" );
                EyeLaserTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into goodCactusTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Good_Cactus.png" );
                goodCactusTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into gridTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Grid.png" );
                gridTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into lightDiscTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Light_Disc.png" );
                lightDiscTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into probeTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Probe.png" );
                probeTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into reforgeTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Reforge.png" );
                reforgeTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Skin_Body.png and Skin_Legs.png are separate files that go into separate fields.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Skin_Body.png" );
                skinBodyTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into skinLegsTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Skin_Legs.png" );
                skinLegsTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into spikeBaseTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Spike_Base.png" );
                spikeBaseTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into timerTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Timer.png" );
                timerTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // Single-file load into wallOutlineTexture. It is separate from the numbered
                // Wall_i.png loop earlier.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Wall_Outline.png" );
                wallOutlineTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // WallOfFlesh.png goes into wofTexture. The file name and the field name differ.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\WallOfFlesh.png" );
                wofTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            for ( int i = 1 ; i < 3 ; i++ )
            {
                // The range starts at 1 and stops before 3, so it runs two passes: i = 1 and i =
                // 2.
                try
                {
                    // Wings_1.png goes into wingsTexture[1], and Wings_2.png goes into
                    // wingsTexture[2]. Slot 0 is not touched.
                    stream = File.OpenRead ( "Content\\TerrariaRPG\\Wings_" + i + ".png" );
                    wingsTexture[i] = Texture2D.FromStream ( GraphicsDevice, stream );
                    stream.Close ();
                }
                catch ( Exception )
                {
                    //ignored
                }
            }

            // Try to load the replacement sprites.
            try
            {
                // Wires.png is plural, but it goes into the singular field wireTexture.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Wires.png" );
                wireTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }

            // Try to load the replacement sprites.
            try
            {
                // The final load. Once this block finishes or its error is caught, the method
                // returns and the worker thread ends. Update never starts it again, because
                // altsprites stays true.
                stream = File.OpenRead ( "Content\\TerrariaRPG\\Wraith_Eyes.png" );
                wraithEyeTexture = Texture2D.FromStream ( GraphicsDevice, stream );
                stream.Close ();
            }
            catch ( Exception )
            {
                //ignored
            }
        }
    }
}
