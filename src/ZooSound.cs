/*
 * Keeps a table of sound effects, each with a pool of preloaded SoundEffectInstance objects, and
 * plays them with randomised volume and pitch. Initialize fills table entries 0 to 14 and must run
 * before LoadContent, which loads each effect and creates its instances. FindId turns a name into
 * the index that Play takes. Play reuses each pool round-robin and fires a given sound at most
 * once between two Update calls, which clear the per-sound flag. One shared listener and emitter
 * place every sound in 3D, centred unless a position is given.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TorleVan
{
	public static class ZooSound
	{
		/// <summary>
		/// The sound table holds soundCap + 1 entries (indexes 0 to 20); LoadContent cuts any
		/// InstanceQty above soundInstanceCap down to 50.
		/// </summary>
		private const int soundCap = 20;
		private const int soundInstanceCap = 50;
		private static float volume;


		public static float Volume
		{
			get { return volume; }
			// A new master volume reaches instances only on their next Play, where it multiplies
			// the per-sound volume.
			set	{	volume = MathHelper.Clamp(value, 0f, 1f);	}
		}
		
		private static AudioListener listener;
		private static AudioEmitter emitter;

		/// <summary>
		/// Holds the index of the last registered sound, not a count: after Initialize it is 14 for
		/// 15 sounds, and loops run up to it inclusively.
		/// </summary>
		public static int SoundQty;
		private static ZooSoundSub[] soundArray;
		/// <summary>
		/// Rows are sound indexes and columns are instance slots; slots run from 1 to InstanceQty
		/// and column 0 is not used.
		/// </summary>
		private static SoundEffectInstance[,] soundEngineInstance; 
		
		/// <summary>
		/// Indexes looked up once in Initialize, so callers can play these sounds without a name
		/// search.
		/// </summary>
		public static int PlayLevelUp;
		public static int PlayMeteorStorm;
		
    
        public class ZooSoundSub 
        {
            public string Name;
            public bool Used;
            public string Filename;
            public SoundEffect SoundEffect;
            public ZooRange VolumeRange;
            public ZooRange FrequencyRange;
            /// <summary>
            /// InstanceQty is the pool size; CurrentInstance is the slot used last, 0 before the
            /// first Play.
            /// </summary>
            public int InstanceQty;
            public int CurrentInstance;
            /// <summary>
            /// Set by Play and cleared by ZooSound.Update, so a sound fired many times in one frame
            /// is heard once.
            /// </summary>
            public bool TriggeredThisUpdate;
            
            public ZooSoundSub()
            {
                Used      = false;
                VolumeRange    = new ZooRange(1f, 1f);
                FrequencyRange = new ZooRange();
                InstanceQty    = 1;           
                TriggeredThisUpdate = false;
            }
        }
	
	
		static ZooSound()
		{
			volume = 0.75f;
			listener = new AudioListener();
			listener.Position = new Vector3(0, 0, 0);
			emitter = new AudioEmitter();
			emitter.Position = new Vector3(0, 0, 0);
			
			soundArray = new ZooSoundSub[soundCap + 1];
			soundEngineInstance = new SoundEffectInstance[soundCap, soundInstanceCap + 1];
			
			for (int soundIndex = 0; soundIndex <= soundCap; soundIndex ++)
			{
				soundArray[soundIndex] = new ZooSoundSub();
			}	
		}


		public static void Initialize()
		{
			SoundQty = 0;
			// Entry 0 is the fallback index that FindId returns for an unknown name.
			soundArray[SoundQty].Name = "default";
			soundArray[SoundQty].Filename = "audio\\default";
			soundArray[SoundQty].VolumeRange.RangeSet(0.8f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 5;
			
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_zoot";
			soundArray[SoundQty].Filename = "torlevan\\sound_zoot";
			soundArray[SoundQty].VolumeRange.RangeSet(1f, 1f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 3;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_explosion";
			soundArray[SoundQty].Filename = "audio\\sound_explosion";
			soundArray[SoundQty].VolumeRange.RangeSet(0.6f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(-1f, 1f);
            // The largest pool: 40 explosions can be started before the first slot is reused.
            soundArray[SoundQty].InstanceQty = 40;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_huge_explosion";
			soundArray[SoundQty].Filename = "audio\\sound_huge_explosion";
			soundArray[SoundQty].VolumeRange.RangeSet(0.7f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(-0.75f, 0.75f);
            soundArray[SoundQty].InstanceQty = 10;
			
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_levelup";
			soundArray[SoundQty].Filename = "audio\\sound_levelup";
			soundArray[SoundQty].VolumeRange.RangeSet(1f, 1f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 1;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_mouseclick";
			soundArray[SoundQty].Filename = "audio\\sound_mouseclick";
			soundArray[SoundQty].VolumeRange.RangeSet(0.8f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 5;
            
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_mouseover";
			soundArray[SoundQty].Filename = "audio\\sound_mouseover";
			soundArray[SoundQty].VolumeRange.RangeSet(0.8f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 10;
            
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_powerup";
			soundArray[SoundQty].Filename = "audio\\sound_powerup";
			soundArray[SoundQty].VolumeRange.RangeSet(1f, 1f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 10;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_ricochet";
			soundArray[SoundQty].Filename = "audio\\sound_ricochet";
			soundArray[SoundQty].VolumeRange.RangeSet(0.7f, 0.9f);
            soundArray[SoundQty].FrequencyRange.RangeSet(-0.05f, 0.05f);
            soundArray[SoundQty].InstanceQty = 10;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_weapon_a";
			soundArray[SoundQty].Filename = "audio\\sound_weapon_a";
			soundArray[SoundQty].VolumeRange.RangeSet(0.8f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(-0.05f, 0.05f);
            soundArray[SoundQty].InstanceQty = 10;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_weapon_b";
			soundArray[SoundQty].Filename = "audio\\sound_weapon_b";
			soundArray[SoundQty].VolumeRange.RangeSet(0.8f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 10;
            
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_weapon_saucer";
			soundArray[SoundQty].Filename = "audio\\sound_weapon_saucer";
			soundArray[SoundQty].VolumeRange.RangeSet(0.8f, 0.8f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 10;

			SoundQty ++;
			soundArray[SoundQty].Name = "sound_shooting_star";
			soundArray[SoundQty].Filename = "audio\\sound_shooting_star";
			soundArray[SoundQty].VolumeRange.RangeSet(1f, 1f);
            soundArray[SoundQty].FrequencyRange.RangeSet(0f, 0f);
            soundArray[SoundQty].InstanceQty = 5;
            
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_meteor_storm";
			soundArray[SoundQty].Filename = "audio\\sound_meteor_storm";
			soundArray[SoundQty].VolumeRange.RangeSet(1f, 1f);
            soundArray[SoundQty].FrequencyRange.RangeSet(-0.1f, 0.1f);
            soundArray[SoundQty].InstanceQty = 5;
 
			SoundQty ++;
			soundArray[SoundQty].Name = "sound_spark";
			soundArray[SoundQty].Filename = "audio\\sound_spark";
			soundArray[SoundQty].VolumeRange.RangeSet(0.6f, 0.7f);
            soundArray[SoundQty].FrequencyRange.RangeSet(-0.1f, 0.1f);
            soundArray[SoundQty].InstanceQty = 5;

			PlayLevelUp = FindId("sound_levelup");
			PlayMeteorStorm = FindId("sound_meteor_storm");
		}


		public static void LoadContent(ContentManager content)
		{
			int soundInstanceQty;
			ZooDebug.LogWrite("ZooSound.LoadContent() : Loading Sound files.");
			
			soundInstanceQty = 0;
			// The total adds the requested InstanceQty before any cap is applied; for the table
			// built in Initialize it comes to 139, under the 300 limit checked below.
			for (int soundIndex = 0; soundIndex <= SoundQty; soundIndex ++)
			{
				soundInstanceQty += soundArray[soundIndex].InstanceQty;
				if (soundArray[soundIndex].InstanceQty > soundInstanceCap)
				{
					ZooDebug.ErrWrite("ZooSound.LoadContent() : SoundInstanceCap exceede : " + soundArray[soundIndex].Name);
					soundArray[soundIndex].InstanceQty = soundInstanceCap;
				}

				soundArray[soundIndex].SoundEffect = content.Load<SoundEffect>(soundArray[soundIndex].Filename);
				
				for (int instanceIndex = 1; instanceIndex <= soundArray[soundIndex].InstanceQty; instanceIndex ++)
				{
					// Each instance gets the listener and centred emitter and is started and
					// stopped at once, leaving it Stopped at volume 1 until Play sets its volume
					// and pitch.
					soundEngineInstance[soundIndex, instanceIndex] = soundArray[soundIndex].SoundEffect.CreateInstance();
					soundEngineInstance[soundIndex, instanceIndex].Apply3D(listener, emitter);
					soundEngineInstance[soundIndex, instanceIndex].Play();
					soundEngineInstance[soundIndex, instanceIndex].Stop();
					soundEngineInstance[soundIndex, instanceIndex].Volume = 1.0f;
				}	
			}

			ZooDebug.LogWrite("  ZooSound.LoadContent() : Total Instances:" + soundInstanceQty + "(max 300)");
			ZooDebug.LogWrite("ZooSound.LoadContent() : Loading complete.");
			
			if (soundInstanceQty >= 300)
				ZooDebug.ErrWrite("ZooSound.LoadContent() : Max allowed Sound Instances (300)"
																			+ "  exceeded");
		}


		public static void UnloadContent()
		{}


		public static void Update()
		{
			for (int soundIndex = 0; soundIndex <= SoundQty; soundIndex ++)
				soundArray[soundIndex].TriggeredThisUpdate = false;
		}

		
		/// <summary>
		/// Also marks the sound as used for UnUsedCheck. An unknown name is logged and maps to 0,
		/// the default sound, so callers still get a playable index.
		/// </summary>
		public static int FindId(string name)
		{
			for (int soundIndex = 0; soundIndex <= SoundQty; soundIndex ++)
			{
				if (soundArray[soundIndex].Name == name)
				{
					soundArray[soundIndex].Used = true;
					return soundIndex;
				}
			}
			
			ZooDebug.ErrWrite("ZooSound.FindId() : ID not found :" + name);
			return 0;
		}


		/// <summary>
		/// Logs every registered sound that no FindId call has looked up so far.
		/// </summary>
		public static void UnUsedCheck()
		{
			for (int soundIndex = 0; soundIndex <= SoundQty; soundIndex ++)
			{
				if (soundArray[soundIndex].Used == false)
					ZooDebug.ErrWrite("Sound Unused: " + soundArray[soundIndex].Name);
			}
		}


		public static void Play(int sound)
		{			
            if (! soundArray[sound].TriggeredThisUpdate)
            {
                soundArray[sound].TriggeredThisUpdate = true;
                // Round-robin over the pool: with InstanceQty 3, successive plays use slots 1, 2,
                // 3, 1, so the fourth play reuses slot 1.
                soundArray[sound].CurrentInstance++;
                if (soundArray[sound].CurrentInstance > soundArray[sound].InstanceQty)
                    soundArray[sound].CurrentInstance = 1;
                    
                // Volume is the master volume times whatever VolumeRange.RandomFloat() returns,
                // e.g. 0.75 × 0.8 = 0.6 when it returns 0.8.
                soundEngineInstance[sound, soundArray[sound].CurrentInstance].Volume = (volume * 
                							      soundArray[sound].VolumeRange.RandomFloat());
                // Slow motion forces a pitch of -1, one octave down, in place of the pitch drawn
                // from FrequencyRange.
                if (ZooDebug.SlowMotion)
                	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Pitch = -1;
              	else
                	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Pitch = soundArray[sound].FrequencyRange.RandomFloat();
                
                
                // The shared emitter is put back at the listener's position, so this sound is
                // centred even after a positioned Play has moved the emitter.
                emitter.Position = Vector3.Zero;
                
                soundEngineInstance[sound, soundArray[sound].CurrentInstance].Apply3D(listener, emitter);
            	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Pause();
            	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Resume();
            }
		}


		/// <summary>
		/// Works like Play(int) except that the emitter is placed at the given screen position.
		/// </summary>
		public static void Play(int sound, Vector2 pos)
		{
		
			if (! soundArray[sound].TriggeredThisUpdate)
			{
                soundArray[sound].TriggeredThisUpdate = true;
                soundArray[sound].CurrentInstance++;
                if (soundArray[sound].CurrentInstance > soundArray[sound].InstanceQty)
                    soundArray[sound].CurrentInstance = 1;
                    
                soundEngineInstance[sound, soundArray[sound].CurrentInstance].Volume = (volume * 
                							      soundArray[sound].VolumeRange.RandomFloat());
                if (ZooDebug.SlowMotion)
                	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Pitch = -1;
              	else
                	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Pitch = soundArray[sound].FrequencyRange.RandomFloat();
                
                
                // Maps the 2D position onto the horizontal 3D plane with Y negated as Z, so (100,
                // 50) becomes (100, 0, -50) relative to the listener at the origin.
                emitter.Position = new Vector3(pos.X, 0, -pos.Y);
                
                soundEngineInstance[sound, soundArray[sound].CurrentInstance].Apply3D(listener, emitter);
            	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Pause();
            	soundEngineInstance[sound, soundArray[sound].CurrentInstance].Resume();
			}
		}
	}
}
