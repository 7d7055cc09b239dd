/*
 * Checks engine pieces one at a time: the camera's transform scale, the shared line sprite's
 * origin after a circle is drawn, reloading a deleted image, a fixed rotation and the XML reader's
 * handling of self-closing elements. All but the rotation test need the graphics device and so run
 * on the game's thread through Run. The rotation object is built and updated on its own, with no
 * game running.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TorleVan;
using Xunit;
using static MyGame.Tests.GameHost;

namespace MyGame.Tests
{
    public class EngineTests
    {
        [Fact]
        public void DrawingKeepsTheCameraScaleTheLineOriginAndReloadedTextures()
        {
            Run(() =>
            {
                ZooCamera.Scale = 2;
                ZooCamera.Update();
                // A scale of 2 must show as 2 in M11, to three decimal places; it is then set back
                // to 1 and applied, so later tests draw unscaled.
                Assert.Equal(2, ZooCamera.TransformMatrix.M11, 3);
                ZooCamera.Scale = 1;
                ZooCamera.Update();

                // A circle leaves the shared line sprite as it found it.
                Vector2 origin = ZooVLine.Anim.Origin;
                using (SpriteBatch batch = new SpriteBatch(ZooGraphics.GraphicsDeviceManager.GraphicsDevice))
                {
                    batch.Begin();
                    ZooVLine.Circle(batch, new Vector2(100, 100), 50);
                    batch.End();
                }
                Assert.Equal(origin, ZooVLine.Anim.Origin);

                // A deleted image loads again as a live texture through the same manager.
                using (ContentManager content = new ContentManager(ZooGame.ThisGameInstance.Services, ZooGame.ThisGameInstance.Content.RootDirectory))
                {
                    ZooImage image = new ZooImage();
                    image.LoadContent(content, "images//default");
                    image.Delete();
                    image.LoadContent(content, "images//default");
                    Assert.False(image.Texture.IsDisposed);
                }
            });
        }

        [Fact]
        public void AFixedRotationTakesItsAngle()
        {
            ZooRotate rotation = new ZooRotate();
            rotation.Mode = ZooRotateMode.Fixed;
            rotation.RotationVal = 1f;
            rotation.Update(0f);
            Assert.Equal(1f, rotation.CurrentRotation);
        }

        [Fact]
        public void TheXmlReaderReadsEveryEmptyElementAndTheirParentsEnd()
        {
            Run(() =>
            {
                // The folder is created first in case no save has made it yet.
                string file = Path.Combine(SaveRoot, "empty.xml");
                Directory.CreateDirectory(SaveRoot);
                File.WriteAllText(file, "<r><a/><b/></r>");
                ZooXML xml = new ZooXML();
                xml.OpenToRead(file);
                List<string> lines = new List<string>();
                // The cap of six reads ends the loop even if eof never comes. Five reads are
                // expected: <r>, <a/>, <b/>, </r> and then eof, whose element name reads "not
                // element".
                for (int i = 0; i < 6 && xml.CurrentLineType != "eof"; i++)
                {
                    xml.ReadLine();
                    lines.Add(xml.CurrentLineType + " " + xml.CurrentElementName);
                }
                xml.ReadClose();
                Assert.Equal(new[] { "element r", "element a", "element b", "end element r", "eof not element" }, lines);
            });
        }
    }
}
