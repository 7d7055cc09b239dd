/*
 * Holds the game's settings in static fields and saves them per gamer tag as a text file in the
 * storage container named "Echoes". Save writes the five enum values as integers followed by the
 * two volumes, one per line, and Load reads them back in that exact order, so the two methods must
 * change together. The volume properties keep no value of their own and forward to ZooMusic and
 * ZooSound. Both methods do nothing without a connected storage device, and they record any
 * exception in the ZooDebug log instead of throwing it.
 */
using System;
using System.Linq;
using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

using System.IO;
using System.Globalization;

namespace TorleVan
{
    public static class ZooOptions
    {
        public static eDifficulty Difficulty = eDifficulty.Normal; // Reference to player Energy/Lives/etc
        public static string[] DifficultyName = new string[5] { "<none>", "easy", "normal", "hard", "insane" }; // Enum to string limitation
        /// <summary>
        /// No backing field: reads and writes go straight to ZooMusic.Volume, and SoundVolume
        /// likewise goes to ZooSound.Volume.
        /// </summary>
        public static float MusicVolume { get { return ZooMusic.Volume; } set { ZooMusic.Volume = value; } }
        public static float SoundVolume { get { return ZooSound.Volume; } set { ZooSound.Volume = value; } }
        public static eRumble Rumble = eRumble.High;
        public static eScreenShake ScreenShake = eScreenShake.On;
        public static eScreenFlash ScreenFlash = eScreenFlash.On;
        public static eMovementSpeed MovementSpeed = eMovementSpeed.Normal;

        /// <summary>
        /// Static constructor, sets the default volumes
        /// </summary>
        static ZooOptions()
        {
            // Runs when ZooOptions is first used, before any Load, and overwrites whatever volumes
            // ZooMusic and ZooSound held.
            MusicVolume = 0.9f;
            SoundVolume = 0.9f;
        }
        
        /// <summary>
        /// Enumerator for the options
        /// </summary>
        public enum eDifficulty : int
        { None, Easy, Normal, Hard, Insane }
        /// <summary>
        /// Option values are saved as their ints, so reordering the members of these enums changes
        /// what existing saved files mean.
        /// </summary>
        public enum eRumble : int
        { Off, Low, High }
        public enum eScreenShake : int
        { Off, On }
        public enum eScreenFlash : int
        { Off, On }
        public enum eMovementSpeed : int
        { None, Slow, Normal, Fast }

        /// <summary>
        /// Loads player options from the players .opt file, if any exists.
        /// </summary>
        public static void Load() // From storage container Echoes/playergamertag.opt
        {
            try
            {
                if (ZooFile.IsStorageDeviceConnected)
                {
                    using (StorageContainer container = ZooFile.StorageDevice.OpenContainer("Echoes"))
                    {
                        // The file name is player one's gamer tag plus ".opt", so each gamer tag
                        // gets its own settings file.
                        string filename = Path.Combine(container.Path, ZooPlayer.PlayerArray[1].GamerTag + ".opt");

                        //Not Saved Yet
                        if (!File.Exists(filename))
                        {
                            // With no saved file, the current values, including the defaults
                            // above, stay unchanged.
                            return;
                        }

                        using (StreamReader input = new StreamReader(filename))
                        {
                            // The read order must match the WriteLine order in Save; a read that
                            // fails partway leaves the earlier fields already set and is caught
                            // below.
                            Difficulty = (eDifficulty)input.ReadInt();
                            Rumble = (eRumble)input.ReadInt();
                            ScreenShake = (eScreenShake)input.ReadInt();
                            ScreenFlash = (eScreenFlash)input.ReadInt();
                            MovementSpeed = (eMovementSpeed)input.ReadInt();
                            MusicVolume = input.ReadFloat();
                            SoundVolume = input.ReadFloat();

                            input.Close();

                            container.Dispose();
                        }
                    }
                }
            }
            catch
            {
                // An error ends up only as a heading in the debug log, which records nothing
                // unless debugAllow is set.
                ZooDebug.HeadingWrite("ZooOptions.Load() : Exception catch");
            }

        }

        /// <summary>
        /// Saves player options to the players .opt file.
        /// </summary>
        public static void Save()
        {
            try
            {
                if (ZooFile.IsStorageDeviceConnected)
                {
                    using (StorageContainer container = ZooFile.StorageDevice.OpenContainer("Echoes"))
                    {
                        string filename = System.IO.Path.Combine(container.Path, ZooPlayer.PlayerArray[1].GamerTag + ".opt");
                        if (File.Exists(filename))
                        {
                            // Removes the old file so the new one is written from scratch.
                            File.Delete(filename);
                        }
                        using (StreamWriter output = new StreamWriter(filename))
                        {
                            output.WriteLine(((int)Difficulty).ToString());
                            output.WriteLine(((int)Rumble).ToString());
                            output.WriteLine(((int)ScreenShake).ToString());
                            output.WriteLine(((int)ScreenFlash).ToString());
                            output.WriteLine(((int)MovementSpeed).ToString());
                            // Invariant culture keeps the decimal separator as '.' whatever the
                            // system locale is; for example, 0.9 is written as "0.9".
                            output.WriteLine(MusicVolume.ToString(CultureInfo.InvariantCulture));
                            output.WriteLine(SoundVolume.ToString(CultureInfo.InvariantCulture));

                            output.Close();
                            container.Dispose();
                        }
                    }
                }
            }
            catch
            {
                ZooDebug.HeadingWrite("ZooOptions.Save() : Exception catch");
            }

        }    

    }
}
