// Stand-in for the host game's Main class, which can't be had here. It holds only what Game1
// uses: the splash flag, the static texture fields that Game1 replaces, and the background
// sizes. Its art is one blank placeholder, and it draws only the splash, a background and the
// logo: no menus, world, input or sound.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Terraria
{
    public class Main : Game
    {
        /// <summary>
        /// True while the splash is shown. Update clears it once the splash has shown for
        /// splashSeconds of game time.
        /// </summary>
        public static bool showSplash = true;
        const double splashSeconds = 2;

        public static Texture2D raTexture, reTexture, splashTexture, logoTexture, logo2Texture, logo3Texture;
        public static Texture2D fadeTexture, ghostTexture, trashTexture, cdTexture, dustTexture;
        public static Texture2D sunTexture, sun2Texture, moonTexture, MusicBoxTexture, blackTileTexture;
        public static Texture2D heartTexture, bubbleTexture, manaTexture, cursorTexture, ninjaTexture;
        public static Texture2D antLionTexture, shroomCapTexture, inventoryBackTexture, inventoryBack2Texture;
        public static Texture2D inventoryBack3Texture, inventoryBack4Texture, inventoryBack5Texture;
        public static Texture2D inventoryBack6Texture, inventoryBack7Texture, inventoryBack8Texture;
        public static Texture2D inventoryBack9Texture, inventoryBack10Texture, inventoryBack11Texture;
        public static Texture2D textBackTexture, chatTexture, chat2Texture, chatBackTexture, teamTexture;
        public static Texture2D playerEyeWhitesTexture, playerEyesTexture, playerHandsTexture, playerHands2Texture;
        public static Texture2D playerHeadTexture, playerPantsTexture, playerShirtTexture, playerShoesTexture;
        public static Texture2D playerUnderShirtTexture, playerUnderShirt2Texture;
        public static Texture2D femalePantsTexture, femaleShirtTexture, femaleShirt2Texture, femaleShoesTexture;
        public static Texture2D femaleUnderShirtTexture, femaleUnderShirt2Texture;
        public static Texture2D chainTexture, chain2Texture, chain3Texture, chain4Texture, chain5Texture;
        public static Texture2D chain6Texture, chain7Texture, chain8Texture, chain9Texture, chain10Texture;
        public static Texture2D chain11Texture, chain12Texture, boneArmTexture, boneArm2Texture;
        public static Texture2D BoneEyesTexture, BoneLaserTexture, chaosTexture, confuseTexture;
        public static Texture2D evilCactusTexture, EyeLaserTexture, goodCactusTexture, gridTexture;
        public static Texture2D lightDiscTexture, probeTexture, reforgeTexture, skinBodyTexture, skinLegsTexture;
        public static Texture2D spikeBaseTexture, timerTexture, wallOutlineTexture, wofTexture, wireTexture;
        public static Texture2D wraithEyeTexture;

        // Each array is as long as the loop in Game1 that fills it.
        public static Texture2D[] backgroundTexture = new Texture2D[32];
        public static int[] backgroundWidth = new int[32];
        public static int[] backgroundHeight = new int[32];
        public static Texture2D[] tileTexture = new Texture2D[151];
        public static Texture2D[] wallTexture = new Texture2D[32];
        public static Texture2D[] buffTexture = new Texture2D[41];
        public static Texture2D[] destTexture = new Texture2D[4];
        public static Texture2D[] itemTexture = new Texture2D[604];
        public static Texture2D[] npcTexture = new Texture2D[148];
        public static Texture2D[] projectileTexture = new Texture2D[113];
        public static Texture2D[] goreTexture = new Texture2D[160];
        public static Texture2D[] cloudTexture = new Texture2D[5];
        public static Texture2D[] starTexture = new Texture2D[5];
        public static Texture2D[] liquidTexture = new Texture2D[2];
        public static Texture2D[] npcHeadTexture = new Texture2D[12];
        public static Texture2D[] HBLockTexture = new Texture2D[2];
        public static Texture2D[] treeTopTexture = new Texture2D[6];
        public static Texture2D[] treeBranchTexture = new Texture2D[6];
        public static Texture2D[] armorBodyTexture = new Texture2D[26];
        public static Texture2D[] armorArmTexture = new Texture2D[26];
        public static Texture2D[] femaleBodyTexture = new Texture2D[26];
        public static Texture2D[] armorHeadTexture = new Texture2D[45];
        public static Texture2D[] armorLegTexture = new Texture2D[25];
        public static Texture2D[] playerHairTexture = new Texture2D[36];
        public static Texture2D[] playerHairAltTexture = new Texture2D[36];
        public static Texture2D[] npcToggleTexture = new Texture2D[2];
        public static Texture2D[] bannerTexture = new Texture2D[2];
        public static Texture2D[] wingsTexture = new Texture2D[3];

        SpriteBatch spriteBatch;

        public Main ()
        {
            new GraphicsDeviceManager ( this );
        }

        protected override void LoadContent ()
        {
            spriteBatch = new SpriteBatch ( GraphicsDevice );
            // The host's art can't be had, so every texture that is drawn or measured starts as
            // one blank placeholder of a single flat colour.
            Texture2D blank = new Texture2D ( GraphicsDevice, 1, 1 );
            blank.SetData ( new [] { Color.CornflowerBlue } );
            for ( int i = 0 ; i < backgroundTexture.Length ; i++ )
            {
                backgroundTexture[i] = blank;
                backgroundWidth[i] = blank.Width;
                backgroundHeight[i] = blank.Height;
            }
            splashTexture = blank;
            logoTexture = blank;
        }

        protected override void Update ( GameTime gameTime )
        {
            if ( showSplash && gameTime.TotalGameTime.TotalSeconds >= splashSeconds )
            {
                showSplash = false;
            }
            base.Update ( gameTime );
        }

        protected override void Draw ( GameTime gameTime )
        {
            Rectangle window = GraphicsDevice.Viewport.Bounds;
            GraphicsDevice.Clear ( Color.Black );
            spriteBatch.Begin ();
            if ( showSplash )
            {
                spriteBatch.Draw ( splashTexture, window, Color.White );
            }
            else
            {
                spriteBatch.Draw ( backgroundTexture[0], window, Color.White );
                // The logo keeps its own size, centred near the top.
                spriteBatch.Draw ( logoTexture, new Vector2 ( ( window.Width - logoTexture.Width ) / 2, window.Height / 10 ), Color.White );
            }
            spriteBatch.End ();
            base.Draw ( gameTime );
        }
    }
}
