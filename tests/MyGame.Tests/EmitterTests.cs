/*
 * Checks that every emitter id the game resolves by name is found, and that firing emitters spawns
 * the expected actors. Each test runs on the game's thread through Run. The two firing tests start
 * a main-game run, clear all actors, activate an emitter at (1000, 1000), then use live to find
 * what was spawned by the name of its blueprint.
 */
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using TorleVan;
using Xunit;
using static MyGame.Tests.GameHost;

namespace MyGame.Tests
{
    public class EmitterTests
    {
        /// <summary>
        /// Scans slots 0 to ActorMax inclusive and keeps the active ones whose Master blueprint
        /// carries the given name, returning their slot indices.
        /// </summary>
        private static int[] live(string blueprint) => Enumerable.Range(0, ZooActor.ActorMax + 1)
            .Where(i => ZooActor.ActorArray[i].Active && ZooMActor.MActorArray[ZooActor.ActorArray[i].Master].Name == blueprint).ToArray();

        [Fact]
        public void EveryEmitterTheCodeLooksUpIsInTheCatalogue()
        {
            Run(() =>
            {
                // Every public int field whose name begins with "Emitter" must hold a positive id,
                // which is what the test takes as found.
                foreach (FieldInfo field in typeof(ZooMEmitter).GetFields().Where(f => f.Name.StartsWith("Emitter") && f.FieldType == typeof(int)))
                {
                    // Nothing assigns EmitterPupPointsSmallNerve.
                    if (field.Name != "EmitterPupPointsSmallNerve") Assert.True((int)field.GetValue(null) > 0, field.Name);
                }
                Assert.All(ZooPlayer.PlayerWeapons, weapon => Assert.True(weapon.ID > 0, weapon.Name));
                for (int m = 0; m <= ZooMActor.MActorQty; m++)
                {
                    ZooMActor.ZooMActorSub blueprint = ZooMActor.MActorArray[m];
                    // An empty name marks an unused slot, so only named emitters must carry an id.
                    foreach (ZooMaster emitter in new[] { blueprint.Emitter1, blueprint.Emitter2, blueprint.EndEmitter, blueprint.HitEmitter, blueprint.KilledEmitter })
                        Assert.True(emitter.Name == "" || emitter.ID > 0, blueprint.Name + " " + emitter.Name);
                }
                Assert.True(ZooMEmitter.FindId("title") > 0);
            });
        }

        [Fact]
        public void AWeaponFiresItsBulletsAlongTheShipsAngle()
        {
            Run(() =>
            {
                StartRun(ZooGame.ZooGameMode.MainGame);
                ZooActor.DeleteAll();
                ZooMEmitter.Activate(ZooPlayer.PlayerWeapons[1].ID, new Vector2(1000, 1000), 1f, 20f);
                int[] bullets = live("bullet_player_a");
                Assert.NotEmpty(bullets);
                Assert.All(bullets, b => Assert.Equal(ZooActorType.PlayerBullet, ZooMActor.MActorArray[ZooActor.ActorArray[b].Master].Type));
                // Bullets may fan out, so each may lie up to 0.5 either side of the angle 1 passed
                // in.
                Assert.All(bullets, b => Assert.InRange(ZooActor.ActorArray[b].Angle, 0.5f, 1.5f));
            });
        }

        [Fact]
        public void AKilledAsteroidBreaksIntoSmallerOnes()
        {
            Run(() =>
            {
                StartRun(ZooGame.ZooGameMode.MainGame);
                ZooActor.DeleteAll();
                ZooMEmitter.Activate(ZooMEmitter.EmitterAsteroidLarge, new Vector2(1000, 1000), 0f);
                int[] large = live("asteroid_large");
                Assert.Single(large);
                // A drop of 100 kills the asteroid inside this call, with no frame stepped, so its
                // mediums must already exist when the next lines check.
                ZooActor.StrengthChange(large[0], -100);
                Assert.Empty(live("asteroid_large"));
                Assert.NotEmpty(live("asteroid_medium"));
            });
        }
    }
}
