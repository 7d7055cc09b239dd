/*
 * Keeps a fixed-size table of named screen-effect presets. Each preset bundles shake, background,
 * buffer and pixel-effect settings into groups, and each group is led by its own bool Change flag.
 * The static constructor allocates all 25 slots as empty objects. Initialize then fills the first
 * nine with hand-written presets and leaves the counter on the index of the last one. Callers look
 * a preset up by name through FindId, which returns its slot index; when no name matches, it logs
 * an error and returns slot 0, the "default" preset. ShakeSmartbomb caches one preset's index so
 * it can be used without a name search.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace TorleVan
{
    /// <summary>
    /// All members are static, so the table and its counter are shared by the whole program. A
    /// caller that edits the fields of an element of ScreenMfxArray changes that preset for every
    /// later reader, until Initialize runs again.
    /// </summary>
    public static class ZooScreenMfx
    {
	
	


	/// <summary>
	/// Fixed length of ScreenMfxArray, which never grows. Initialize uses nine slots, indexes 0 to
	/// 8. Writing a preset at index 25 or above would throw IndexOutOfRangeException.
	/// </summary>
	private const int screenMfxCap = 25;

	/// <summary>
	/// One preset. It is a class rather than a struct, so array elements are references. That is
	/// why the static constructor must allocate every slot before Initialize can assign fields
	/// through ScreenMfxArray[i].
	/// </summary>
	public class ZooScreenMfxSub
	{
	    /// <summary>
	    /// Key that FindId matches with string equality. It stays null in every slot Initialize
	    /// does not fill, and in all slots until Initialize has run.
	    /// </summary>
	    public string Name;
	    
	    /// <summary>
	    /// Shake group: this flag is followed by a per-axis amount and a timer. It is the only flag
	    /// set in all eight presets after "default".
	    /// </summary>
	    public bool ChangeShake;
	    /// <summary>
	    /// Per-axis amount; the presets use 1,1 for shake_small, 2,2 for shake_medium, 3,3 for
	    /// shake_large and 7,7 for the rest that shake.
	    /// </summary>
	    public Vector2 Shake;
	    /// <summary>
	    /// Presets range from 100 for shake_small to 1250 for shake_smartbomb; the default slot
	    /// holds 1000.
	    /// </summary>
	    public int ShakeTimer;

	    /// <summary>
	    /// No preset in Initialize sets this flag, so BackgroundColor stays white (255, 255, 255)
	    /// in every filled slot.
	    /// </summary>
	    public bool ChangeBackgroundColor;
	    public Color BackgroundColor;
	    
	    /// <summary>
	    /// Set by shake_player_hit, shake_huge, shake_sun, shake_blackhole and shake_smartbomb.
	    /// shake_sun aims at red (255, 0, 0) and shake_blackhole at black (0, 0, 0).
	    /// </summary>
	    public bool ChangeBackgroundColorTemp;
	    public Color BackgroundColorTemp;
	    /// <summary>
	    /// Float rate stored with the temporary colour; the presets use 0.01 for shake_sun and
	    /// shake_blackhole and 0.05 elsewhere.
	    /// </summary>
	    public float BackgroundColorTempSpeed;

	    /// <summary>
	    /// Byte type bounds the value to 0..255; no preset sets this flag, so every slot keeps 255.
	    /// </summary>
	    public bool ChangeBackgroundAlpha;
	    public byte BackgroundAlpha;
	    
	    /// <summary>
	    /// The presets that set this flag use small alpha targets: 20 for shake_smartbomb, 25 for
	    /// shake_sun and shake_blackhole, 40 for shake_player_hit and 100 for shake_huge.
	    /// </summary>
	    public bool ChangeBackgroundAlphaTemp;
	    public byte BackgroundAlphaTemp;
	    /// <summary>
	    /// Speeds seen here are 0.04, 0.05 and 0.1. The 0.1 values in shake_large, shake_medium and
	    /// shake_small sit beside a false flag.
	    /// </summary>
	    public float BackgroundAlphaTempSpeed;

	    /// <summary>
	    /// No preset sets this flag, and BufferDisplay is false in every slot.
	    /// </summary>
	    public bool ChangeBufferDisplay;
	    public bool BufferDisplay;



	    /// <summary>
	    /// Only shake_player_hit and shake_smartbomb set this flag, both with BufferDisplayTemp
	    /// true.
	    /// </summary>
	    public bool ChangeBufferDisplayTemp;
	    public bool BufferDisplayTemp;
	    /// <summary>
	    /// 5000 in the two presets that set ChangeBufferDisplayTemp, and 1000 everywhere else.
	    /// </summary>
	    public int BufferDisplayTimer;

	    /// <summary>
	    /// This flag pairs with the field below, BufferOffset, not with a field of its own name, so
	    /// search for both when tracing it. No preset sets it.
	    /// </summary>
	    public bool ChangeBufferRectangle;
	    public Rectangle BufferOffset;

	    /// <summary>
	    /// Only shake_smartbomb sets this flag. Every other slot keeps a zero rectangle.
	    /// </summary>
	    public bool ChangeBufferOffsetTemp;
	    public Rectangle BufferOffsetTemp;
	    /// <summary>
	    /// Float rate, 0.05 in every preset.
	    /// </summary>
	    public float BufferOffsetTempSpeed;

	    /// <summary>
	    /// No preset sets this flag; BufferColor is white in every slot.
	    /// </summary>
	    public bool ChangeBufferColor;
	    public Color BufferColor;

	    /// <summary>
	    /// No preset sets this flag, and the temporary colour and speed keep the same values, white
	    /// and 0.05, in all nine slots.
	    /// </summary>
	    public bool ChangeBufferColorTemp;
	    public Color BufferColorTemp;
	    public float BufferColorTempSpeed;


	    /// <summary>
	    /// Byte alpha pair; no preset sets this flag, and the value is 255 in every slot.
	    /// </summary>
	    public bool ChangeBufferAlpha;
	    public byte BufferAlpha;

	    /// <summary>
	    /// BufferAlphaTemp is 100 and its speed 0.05 in all nine slots, while this flag stays false
	    /// throughout.
	    /// </summary>
	    public bool ChangeBufferAlphaTemp;
	    public byte BufferAlphaTemp;
	    public float BufferAlphaTempSpeed;

	    /// <summary>
	    /// Mode values come from the ZooScreen.PixelFxModes enum. All nine presets use Disabled
	    /// with both mode flags false.
	    /// </summary>
	    public bool ChangePixelFxMode;
	    public ZooScreen.PixelFxModes PixelFxMode;
	    public bool ChangePixelFxModeTemp;
	    public ZooScreen.PixelFxModes PixelFxModeTemp;

	    /// <summary>
	    /// This timer follows the temporary-mode pair rather than sitting inside it, and holds 1000
	    /// in every preset.
	    /// </summary>
	    public int PixelFxModeTempTimer;

	    /// <summary>
	    /// Pass pair and temporary pass pair with a timer. All presets keep both flags false, pass
	    /// values of 1 and a timer of 1000.
	    /// </summary>
	    public bool ChangePixelFxPass;
	    public int PixelFxPass;
	    public bool ChangePixelFxPassTemp;
	    public int PixelFxPassTemp;
	    public int PixelFxPassTempTimer;

	    
	}

        /// <summary>
        /// Not a count of presets. After Initialize it holds 8, the index of the last filled slot,
        /// because the final preset is written without a trailing increment. FindId's inclusive
        /// loop bound depends on this meaning.
        /// </summary>
        static int screenMfxQty;

        /// <summary>
        /// Runs once before the class is first used. The array it fills comes from the field
        /// initializer declared at the bottom of the class, which C# runs before this body. The
        /// loop therefore sees an allocated array of 25 nulls and replaces each with an empty
        /// preset whose fields hold their type defaults.
        /// </summary>
        static ZooScreenMfx()
        {
	    // With the counter at 0, a FindId call made before Initialize checks only slot 0, whose
	    // Name is still null, and then falls back to 0.
	    screenMfxQty = 0;
	    for (int i = 0; i < screenMfxCap; i++)
	    {
		ScreenMfxArray[i] = new ZooScreenMfxSub();
	    }
        }

        /// <summary>
        /// Writes the nine built-in presets into slots 0 to 8 in a fixed order, assigning each
        /// field explicitly. A repeat call therefore puts back the same values in those slots, even
        /// if callers edited them. Each block fills ScreenMfxArray[screenMfxQty] and then
        /// increments it, so a preset's index is its position in this sequence: default 0,
        /// shake_player_hit 1, shake_huge 2, shake_large 3, shake_medium 4, shake_small 5,
        /// shake_sun 6, shake_blackhole 7, shake_smartbomb 8.
        /// </summary>
        public static void Initialize()
        {
	    
	    
	    // Restarting at slot 0 makes a second call overwrite the same nine slots instead of
	    // writing past them toward the cap.
	    screenMfxQty = 0;
	    // Slot 0 doubles as FindId's fallback result. All its flags are false and its values
	    // neutral: zero shake, white colours, full alpha, buffer hidden and pixel mode Disabled.
	    ScreenMfxArray[screenMfxQty].Name = "default";
	    ScreenMfxArray[screenMfxQty].ChangeShake = false;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(0.00f, 0.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 255;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.05f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    // Moves on to slot 1; every block except the last ends with this increment.
	    screenMfxQty++;

            // Pairs the strongest shake, 7 on each axis for 750, with a temporary white background
            // at alpha 40 and a temporary buffer display set to true with a timer of 5000.
            ScreenMfxArray[screenMfxQty].Name = "shake_player_hit";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(7.00f, 7.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 750;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 40;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.05f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = true;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = true;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 5000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    screenMfxQty++;

            // Same shake as shake_player_hit, 7,7 for 750. It differs in its grey temporary
            // background (200, 200, 200) at alpha 100 and in leaving the buffer display unchanged.
            ScreenMfxArray[screenMfxQty].Name = "shake_huge";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(7.00f, 7.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 750;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(200, 200, 200);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.05f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    screenMfxQty++;

            // Shake only: 3 on each axis for 450. The temporary background alpha of 40 at speed
            // 0.1 is filled in, but its flag stays false.
            ScreenMfxArray[screenMfxQty].Name = "shake_large";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(3.00f, 3.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 450;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 40;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.1f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    screenMfxQty++;

            // Shake only: 2 on each axis for 250, with every other flag false.
            ScreenMfxArray[screenMfxQty].Name = "shake_medium";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(2.00f, 2.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 250;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 255;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.1f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    screenMfxQty++;

            // Shake only, and the lightest preset: 1 on each axis for 100. It carries the same
            // unflagged alpha values as shake_large.
            ScreenMfxArray[screenMfxQty].Name = "shake_small";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(1.00f, 1.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 100;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 40;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.1f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    screenMfxQty++;

            // Strong shake of 7,7 but short, 250. It adds a temporary red background at the
            // slowest colour speed, 0.01, and a temporary alpha of 25 at speed 0.1.
            ScreenMfxArray[screenMfxQty].Name = "shake_sun";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(7.00f, 7.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 250;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 0, 0);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.01f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 25;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.1f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    screenMfxQty++;

            // Same shake and colour speed as shake_sun, but the temporary background is black, and
            // its alpha of 25 uses speed 0.05 instead of 0.1.
            ScreenMfxArray[screenMfxQty].Name = "shake_blackhole";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(7.00f, 7.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 250;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.01f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 25;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.05f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 1000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(0, 0, 0, 0);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	    // This increment moves the counter to 8, the slot of the final preset.
	    screenMfxQty++;
	    // Caches the smartbomb slot's index, 8, before filling it, so callers can use it without a
	    // FindId search. Because the value is taken from the counter, moving or inserting blocks
	    // above changes it along with the slot.
	    ShakeSmartbomb = screenMfxQty;
            // The longest shake, 7,7 for 1250. It adds a temporary white background at alpha 20
            // with speed 0.04 and a temporary buffer display with a timer of 5000. It is also the
            // only preset with a non-zero temporary buffer offset.
            ScreenMfxArray[screenMfxQty].Name = "shake_smartbomb";
	    ScreenMfxArray[screenMfxQty].ChangeShake = true;
	    ScreenMfxArray[screenMfxQty].Shake = new Vector2(7.00f, 7.00f);
	    ScreenMfxArray[screenMfxQty].ShakeTimer = 1250;
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColor = false;
	    ScreenMfxArray[screenMfxQty].BackgroundColor = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].ChangeBackgroundColorTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BackgroundColorTempSpeed = 0.05f;


	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlpha = false;
	    ScreenMfxArray[screenMfxQty].BackgroundAlpha = 255;
	    	    ScreenMfxArray[screenMfxQty].ChangeBackgroundAlphaTemp = true;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTemp = 20;
	    ScreenMfxArray[screenMfxQty].BackgroundAlphaTempSpeed = 0.04f;

	    


	    	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].BufferDisplay = false;
	    ScreenMfxArray[screenMfxQty].ChangeBufferDisplayTemp = true;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTemp = true;
	    ScreenMfxArray[screenMfxQty].BufferDisplayTimer = 5000;

	    ScreenMfxArray[screenMfxQty].ChangeBufferRectangle = false;
	    ScreenMfxArray[screenMfxQty].BufferOffset = new Rectangle(0, 0, 0, 0);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferOffsetTemp = true;
	    // In the XNA Rectangle constructor this is X 100, Y 100, Width -100 and Height -100.
	    ScreenMfxArray[screenMfxQty].BufferOffsetTemp = new Rectangle(100, 100, -100, -100);
	    ScreenMfxArray[screenMfxQty].BufferOffsetTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferColor = false;
	    ScreenMfxArray[screenMfxQty].BufferColor = new Color(255, 255, 255);
	    
	    ScreenMfxArray[screenMfxQty].ChangeBufferColorTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferColorTemp = new Color(255, 255, 255);
	    ScreenMfxArray[screenMfxQty].BufferColorTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangeBufferAlpha = false;
	    ScreenMfxArray[screenMfxQty].BufferAlpha = 255;
	    ScreenMfxArray[screenMfxQty].ChangeBufferAlphaTemp = false;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTemp = 100;
	    ScreenMfxArray[screenMfxQty].BufferAlphaTempSpeed = 0.05f;

	    ScreenMfxArray[screenMfxQty].ChangePixelFxMode = false;
	    ScreenMfxArray[screenMfxQty].PixelFxMode = ZooScreen.PixelFxModes.Disabled;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPass = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPass = 1;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxPassTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTemp = 1;
	    ScreenMfxArray[screenMfxQty].PixelFxPassTempTimer = 1000;
	    ScreenMfxArray[screenMfxQty].ChangePixelFxModeTemp = false;
	    ScreenMfxArray[screenMfxQty].PixelFxModeTemp = ZooScreen.PixelFxModes.Disabled;
	    // No increment follows this block, so screenMfxQty ends on 8, this preset's own index.
	    // FindId's i <= screenMfxQty bound therefore treats this slot as the last one to search.
	    ScreenMfxArray[screenMfxQty].PixelFxModeTempTimer = 1000;
	}

	/// <summary>
	/// Scans slots 0 through screenMfxQty in order for an exact name match and returns the first
	/// matching index, so a repeated name would hide later copies. On no match it logs through
	/// ZooDebug.ErrWrite and returns 0, the "default" preset. A misspelt name therefore still
	/// yields a valid index, and the error shows only in the log. Example: FindId("shake_sun")
	/// returns 6, while FindId("Shake_Sun") returns 0 because the comparison is case-sensitive.
	/// </summary>
	public static int FindId(string name)
	{

	    // Inclusive bound: with screenMfxQty at 8 after Initialize, this checks nine slots, 0
	    // through 8. Slots 9 to 24 are never searched.
	    for (int i = 0; i <= screenMfxQty; i++)
	    { 
		
		// string == compares by value, ordinal and case-sensitive. A null argument can match only
		// a slot whose Name is still null.
		if (ScreenMfxArray[i].Name == name)
		    { return i; }

		
	    }

	    // Reached only after every searched slot has failed to match; the message carries the
	    // requested name so the caller can be traced.
	    ZooDebug.ErrWrite("ZooScreenMfx.FindId() : Id not found :" + name);
	    // Index 0 is the "default" preset, whose flags are all false, so the fallback has the same
	    // values as the "default" preset.
	    return 0;
	    
	}
	

	/// <summary>
	/// Declared last but initialised before the static constructor body runs, because C# runs
	/// static field initializers first. Its length comes from the const cap, which has no
	/// initialisation order of its own.
	/// </summary>
	public static ZooScreenMfxSub[] ScreenMfxArray = new ZooScreenMfxSub[screenMfxCap];
	/// <summary>
	/// Set by Initialize to 8. Until then it holds 0, which is the slot of the "default" preset.
	/// </summary>
	public static int ShakeSmartbomb;
    }

}
