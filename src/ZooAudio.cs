/*
 * Forwards the game's audio lifecycle calls to the sound-effect and music classes, sound effects
 * first; unloading and the unused check reach only the sound effects.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TorleVan
{
	public static class ZooAudio
	{
		public static void Initialize()
		{
			ZooSound.Initialize();
			ZooMusic.Initialize();
		}
	
		public static void LoadContent(ContentManager content)
		{
			ZooSound.LoadContent(content);
			ZooMusic.LoadContent(content);
		}
		
		public static void UnloadContent()
		{
			ZooSound.UnloadContent();
		}
		
		public static void Update()
		{
			ZooSound.Update();
			ZooMusic.Update();
		}
		
		public static void UnUsedCheck()
		{
			ZooSound.UnUsedCheck();
		}
	}
}
