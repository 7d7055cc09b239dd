/*
 * Plays a three-song playlist through MediaPlayer and turns its frequency visualization into 16
 * decaying beat triggers. Initialize must run before LoadContent, which loads the listed songs in
 * order. With AutoPlay set, Update moves to the next song, wrapping to the first, once a song that
 * was seen playing has stopped. While music plays, Update also sums the spectrum per band and sets
 * a band's Trigger to 1 when the sum beats an adaptive threshold; otherwise the trigger fades by
 * 0.05 per call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TorleVan
{
	public static class ZooMusic
	{
		public static bool AutoPlay;
		private static bool mediaPlayerStateCheck;
		private static float volume;

		private static List<string> playlistContent;
		private static List<Song> playlistSongs;
		private static int currentPlaylistSong;
		

		public static int MusicQty
		{	get { return playlistContent.Count; }	}
		

		public static float Volume
		{
			get { return volume; }
			set
			{
				volume = MathHelper.Clamp(value, 0f, 1f);
				MediaPlayer.Volume = volume;
			}
		}


		public class ZooVisualizationDataTrigger
		{
			public float Trigger;
			public ZooRange Range;
			public float Value;
			
			public ZooVisualizationDataTrigger()
			{
				Trigger = 0f;
				Range = new ZooRange(0f,15f);
				Value = 0f;
			}
		}
		
		
		private static VisualizationData visualizationData;
		public static ZooVisualizationDataTrigger[] VisualizationTrigger;
		public static int VisualizationTriggerQty;
		public static float VisualizationTriggerValue;

		
		
		static ZooMusic()
		{
			AutoPlay = false;
			mediaPlayerStateCheck = false;
			
			playlistContent = new List<string>();
			playlistSongs = new List<Song>();

			VisualizationTriggerQty = 16;
			visualizationData = new VisualizationData();
			// Slot 0 stays null; triggers are used as 1 to 16.
			VisualizationTrigger = new ZooVisualizationDataTrigger[VisualizationTriggerQty + 1];
			
			for (int index = 1; index <= VisualizationTriggerQty; index ++)
				VisualizationTrigger[index] = new ZooVisualizationDataTrigger();
		}


		
		public static void Initialize()
		{
			// 255 / 16 is 15 in integer division, so trigger 1 covers 0 to 15, trigger 2 covers 15
			// to 30, up to trigger 15 at 210 to 225; trigger 16 is outside this loop and keeps the
			// constructor's 0 to 15.
			int	freqRange		= 255 / VisualizationTriggerQty;
			for (int index = 1; index < VisualizationTriggerQty; index ++)
			{
				int min = (index - 1) * freqRange;
				int max = (index * freqRange);
				VisualizationTrigger[index].Range = new ZooRange(min, max);
			}

            MediaPlayer.IsRepeating = false;
			Volume = 0.9f;
			
			playlistContent.Add("audio\\particleillusionloop");
			playlistContent.Add("audio\\collision stream");
			playlistContent.Add("audio\\distortion complex");
		}
		
		
		public static void LoadContent(ContentManager content)
		{
			ZooDebug.LogWrite("ZooMusic.LoadContent() : Loading music files.");
			for (int index = 0; index < playlistContent.Count; index ++)
				playlistSongs.Add(content.Load<Song>(playlistContent[index]));
			ZooDebug.LogWrite("ZooMusic.LoadContent() : Loading complete.");
			currentPlaylistSong = 0;
		}
		
		
		public static void Update()
		{
			if (AutoPlay)
			{
				// mediaPlayerStateCheck is set only after Playing has been seen, so a Stopped
				// state before a song actually starts does not skip ahead.
				if ((mediaPlayerStateCheck) && (MediaPlayer.State == MediaState.Stopped))
				{
					mediaPlayerStateCheck = false;
					
					currentPlaylistSong ++;
					if (currentPlaylistSong >= playlistSongs.Count)
						currentPlaylistSong = 0;
						
					Play(playlistSongs[currentPlaylistSong]);
				}
				
				if ((mediaPlayerStateCheck == false) && (MediaPlayer.State == MediaState.Playing))
					mediaPlayerStateCheck = true;
			}

			if ((MediaPlayer.IsVisualizationEnabled) && (MediaPlayer.State == MediaState.Playing))
			{
				MediaPlayer.GetVisualizationData(visualizationData);
				
				int triggerCount = 0;
				float threshold = 0;
				int binIndex = 0;
				
				for (int index = 1; index <= VisualizationTriggerQty; index ++)
				{
					VisualizationTrigger[index].Value = 0;
					for (int j = (int) VisualizationTrigger[index].Range.Min; j < (int) VisualizationTrigger[index].Range.Max; j++)
					{
						// binIndex is incremented before reading and is not reset between bands,
						// so with 15-bin bands trigger 1 reads bins 1 to 15, trigger 2 bins 16 to
						// 30, and trigger 16 bins 226 to 240.
						binIndex ++;
						VisualizationTrigger[index].Value += visualizationData.Frequencies[binIndex];
					}
					
					// Later bands get a lower threshold: after trigger 1 binIndex is 15, giving
					// 0.6 + 241/256 × 0.4 ≈ 0.977, and after trigger 16 it is 240, giving 0.625,
					// each then scaled by VisualizationTriggerValue × 25.
					threshold = 0.6f + ((256.0f - binIndex)/256.0f)*0.4f;
					
					threshold = threshold * VisualizationTriggerValue * 25;
					
					if (VisualizationTrigger[index].Value > threshold)
					{
						VisualizationTrigger[index].Trigger = 1f;
						triggerCount ++;
					}
					else
					{
						VisualizationTrigger[index].Trigger = MathHelper.Clamp(VisualizationTrigger[index].Trigger - 0.05f, 0.0f, 1.0f);
					}
					
					// Runs after every band with the running count, so the sensitivity value drops
					// 0.01 per band until some band triggers, and rises by count × 0.04, capped at
					// 1, once more than 4 bands have triggered.
					if (triggerCount == 0)	VisualizationTriggerValue -= 0.01f;
					
					else if (triggerCount > 4)
					{
						VisualizationTriggerValue = MathHelper.Clamp(VisualizationTriggerValue + (triggerCount * 0.040f), 0.0f, 1.0f);
					}
				}
			}
		}
		
		
		public static void PlayPlaylist()
		{
			currentPlaylistSong = 0;
			Play(playlistSongs[currentPlaylistSong]);
		}

				
		public static void Play(Song newSong)
		{
			MediaPlayer.Stop();
			MediaPlayer.Play(newSong);
		}
		

		public static void Stop()
		{
			MediaPlayer.Stop();
		}
		
		
		public static void Pause()
		{
			MediaPlayer.Pause();
		}
		
		public static void Resume()
		{
			MediaPlayer.Resume();
		}
	}
}
