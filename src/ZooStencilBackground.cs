using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TorleVan
{
    public class ZooStencilBackground
    {
        public enum StencilMode
        {
            Replace=0,
            Additive =1
        }
        
        public Texture2D BackgroundImage=null;
        public int BackgroundWidth=0;
        public int BackgroundHeight=0;
        public Color[] ColourArray=null;

        //Colour mode stuff
        long monoMaxScore;
        double monoCurrentScore;
        public float MonoCurrentPercent;
        public string MonoCurrentPercentString;
        
                
        public ZooStencilBackground()
        {
        }

        public void LoadContent(ContentManager content)
        {
            BackgroundImage = content.Load<Texture2D>("images//background_1");
            BackgroundWidth = BackgroundImage.Width;
            BackgroundHeight = BackgroundImage.Height;

            ColourArray = new Color[BackgroundWidth * BackgroundHeight];

            for (int i = 0; i < BackgroundWidth * BackgroundHeight; i++)
            {
                ColourArray[i] = new Color();
            }

            // The array is filled from the loaded picture's pixels. Its size must equal
            // width*height for GetData to fill it.
            BackgroundImage.GetData<Color>(ColourArray);

            // As in Create, the maximum is set first and the score is the sum of every channel.
            MonoCalcPossibleMaxScore();
            monoCurrentScore = 0;
            for (int i = 0; i < ColourArray.Length; i++)
            {
                monoCurrentScore += ColourArray[i].R + ColourArray[i].G + ColourArray[i].B;
            }
            MonoConvertPercentToString();
            
        }

        public void Create(GraphicsDeviceManager graphicsDevice, int width, int height, Color clearColour)
        {
            BackgroundWidth = width;
            BackgroundHeight = height;

            BackgroundImage = new Texture2D(graphicsDevice.GraphicsDevice, BackgroundWidth, BackgroundHeight);
            ColourArray = new Color[BackgroundWidth * BackgroundHeight];

            for (int i = 0; i < BackgroundWidth * BackgroundHeight; i++)
            {
                // This Color constructor sets alpha to full, so the blank canvas is opaque
                // whatever alpha clearColour had.
                ColourArray[i] = new Color(clearColour.R, clearColour.G, clearColour.B);
            }

            BackgroundImage.SetData<Color>(ColourArray);

            // The maximum must be set before MonoConvertPercentToString runs, since the score is
            // divided by it.
            MonoCalcPossibleMaxScore();

            // The starting score is the pixel count times the sum of the clear colour's channels.
            // For example, a 10x10 canvas in (100,0,0) starts at 100*100 = 10000.
            monoCurrentScore = (double)BackgroundWidth * BackgroundHeight;
            monoCurrentScore *=(clearColour.R + clearColour.G + clearColour.B);
            MonoConvertPercentToString();
        }

        #region Stencil functions
        public void DrawPoint(Vector2 position, Color colour, StencilMode mode)
        {
            if (ZooMaths.PointInBox(position, new Rectangle(0, 0, BackgroundWidth - 1, BackgroundHeight - 1)))
            {
                // The texture is unbound from slot 0 before SetData for the same reason as in
                // DrawStencil: XNA refuses to set data on a texture the device still has bound.
                ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Textures[0] = null;

                int point = GetBackgroundPosition((int)position.X, (int)position.Y, BackgroundWidth);

                switch (mode)
                {
                    case StencilMode.Replace:
                        // Only RGB is written, so each pixel keeps its existing alpha.
                        ColourArray[point].R = colour.R;
                        ColourArray[point].G = colour.G;
                        ColourArray[point].B = colour.B;
                        break;
                    case StencilMode.Additive:
                        ColourArray[point].R = (byte)MathHelper.Clamp(((float)ColourArray[point].R + colour.R), 0, 255);
                        ColourArray[point].G = (byte)MathHelper.Clamp(((float)ColourArray[point].G + colour.G), 0, 255);
                        ColourArray[point].B = (byte)MathHelper.Clamp(((float)ColourArray[point].B + colour.B), 0, 255);
                        break;
                }

                // Only the one changed pixel is uploaded. The source offset is the same array
                // index as the pixel, so the texture and ColourArray stay in step without a full
                // upload.
                BackgroundImage.SetData(0, new Rectangle((int)position.X, (int)position.Y, 1, 1), ColourArray, point, 1, SetDataOptions.None);
            }
        }

        public void DrawStencil(int stencilID, Vector2 position, Color drawColour, float force, StencilMode mode)
        {
            if (BackgroundImage != null)//if the stencil model has been created tehn its dimmensions will have been created
            {
                // The device's texture slot is cleared first because XNA refuses SetData on a
                // texture that is still bound to the device, and this texture may have been drawn
                // last frame.
                ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Textures[0] = null;

                int stencilWidthPosition = 0;
                int stencilHeightPosition = 0;

                int startXPosition = (int)position.X - (ZooStencil.StencilArray[stencilID].Width / 2);
                int startYPosition = (int)position.Y - (ZooStencil.StencilArray[stencilID].Height / 2);

                int endXPosition = startXPosition + (ZooStencil.StencilArray[stencilID].Width) - 1;
                int endYPosition = startYPosition + (ZooStencil.StencilArray[stencilID].Height) - 1;

                #region checks before doing the loop
                //check that the stencil is within the dimmensions of the background, else cials a real bad error could occour
                if (startXPosition < 0)//is off the left of the screen
                {
                    // Clipping on the left skips that many stencil columns. For example, a 9-wide
                    // stencil at x=2 starts at 2-4=-2, so drawing starts at x=0 with stencil
                    // column 2.
                    int gap = Math.Abs(startXPosition);
                    startXPosition = 0;
                    stencilWidthPosition += gap;//as it is off screen we want to start that many stencil positions along
                }

                if (endXPosition >= BackgroundWidth - 1)//if its over to the right, then thats okay it gets containted in the next statment
                {
                    endXPosition = BackgroundWidth - 1;//the max size that im useing is background width, hence has to be sized to fit the usable area as such
                }

                if (startYPosition < 0)//is off the top of the screen
                {
                    int gap = Math.Abs(startYPosition);
                    startYPosition = 0;
                    stencilHeightPosition += gap;//as it is off screen we want to start that many stencil positions along
                }

                if (endYPosition >= BackgroundHeight - 1)//if its over the bottom, then thats okay it gets containted in the next statment
                {
                    endYPosition = BackgroundHeight - 1;//the max size that im useing is background height, hence has to be sized to fit the usable area as such
                }

                #endregion

                int tempWidthPosition = stencilWidthPosition;

                int point;
                int sPoint;
                float r, g, b;
                Color old=new Color();



                switch (mode)
                {
                    case StencilMode.Replace:
                        // Replace mode copies stencil colours without touching monoCurrentScore,
                        // so the percentage is not updated by this path.
                        for (int j = startYPosition; j <= endYPosition; j++)
                        {
                            // The stencil column is reset to the clipped start for every row, so
                            // each row reads the same stencil columns.
                            stencilWidthPosition = tempWidthPosition;
                            for (int i = startXPosition; i <= endXPosition; i++)
                            {
                                //get the current position in the ARRAY of this point upon the 2d board
                                point = GetBackgroundPosition(i, j, BackgroundWidth);
                                sPoint = GetBackgroundPosition(stencilWidthPosition, stencilHeightPosition, ZooStencil.StencilArray[stencilID].Width);//the current position of the stencil itself

                                ColourArray[point].R = ZooStencil.StencilArray[stencilID].Colour[sPoint].R;
                                ColourArray[point].G = ZooStencil.StencilArray[stencilID].Colour[sPoint].G;
                                ColourArray[point].B = ZooStencil.StencilArray[stencilID].Colour[sPoint].B;

                                stencilWidthPosition++;
                            }
                            stencilHeightPosition++;
                        }

                        break;
                    case StencilMode.Additive:

                        //want to keep a note of current value to update the score 
                        
                        for (int j = startYPosition; j <= endYPosition; j++)
                        {
                            stencilWidthPosition = tempWidthPosition;
                            for (int i = startXPosition; i <= endXPosition; i++)
                            {
                                //get the current position in the ARRAY of this point upon the 2d board
                                point = GetBackgroundPosition(i, j, BackgroundWidth);

                                old.R = ColourArray[point].R;
                                old.G = ColourArray[point].G;
                                old.B = ColourArray[point].B;

                                //get the position on the stencil with that point
                                sPoint = GetBackgroundPosition(stencilWidthPosition, stencilHeightPosition, ZooStencil.StencilArray[stencilID].Width);//the current position of the stencil itself

                                //floats should gurantee that 255 is the max that any of the variables can equal
                                r = drawColour.R * ZooStencil.StencilArray[stencilID].Colour[sPoint].R * force / 255f;
                                // The added amount scales the draw colour by the stencil value as
                                // a 0..1 fraction, then by force. For example, 255*128*0.5/255 =
                                // 64. The sum is clamped so a channel never wraps past 255.
                                ColourArray[point].R = (byte)MathHelper.Clamp(ColourArray[point].R + r, 0, 255);

                                g = drawColour.G * ZooStencil.StencilArray[stencilID].Colour[sPoint].G * force / 255f;
                                ColourArray[point].G = (byte)MathHelper.Clamp(ColourArray[point].G + g, 0, 255);

                                b = drawColour.B * ZooStencil.StencilArray[stencilID].Colour[sPoint].B * force / 255f;
                                ColourArray[point].B = (byte)MathHelper.Clamp(ColourArray[point].B + b, 0, 255);

                                // The score grows by the real change after clamping, not by r+g+b.
                                // A channel that is already full adds nothing, so the score can
                                // never go beyond the maximum.
                                monoCurrentScore += ColourArray[point].R - old.R;
                                monoCurrentScore += ColourArray[point].G - old.G;
                                monoCurrentScore += ColourArray[point].B - old.B;
                                
                                stencilWidthPosition++;
                            }
                            stencilHeightPosition++;
                        }
                        //ok now change the score accordingly
                        MonoConvertPercentToString();

                        break;
                }
                // The whole array is uploaded once after the loops, rather than once per pixel.
                BackgroundImage.SetData<Color>(ColourArray);
            }
            else
            {
                ZooDebug.ErrWrite("ZooStencil.DrawStencil() called but BackgroundImage = null");
            }
        }
        #endregion

        public int GetBackgroundPosition(int x, int y, int width)
        {
            // The index is row-major: x=3, y=2 on width 10 gives 2*10+3 = 23. The width passed in
            // lets the same formula index both the canvas and a stencil.
            int pos = ((y * width) + x);
            return pos;
        }



        public void MonoCalcPossibleMaxScore()
        {
            // The maximum is 765 per pixel, for example 100x50 pixels gives 5000*765 = 3,825,000.
            monoMaxScore = BackgroundWidth * BackgroundHeight;
            monoMaxScore *= 765;// maximum possible colour, 255 for each channel, R, B, G
        }

        public void MonoConvertPercentToString()
        {
            // The score is turned into a percentage of the maximum. For example, 1,912,500 out of
            // 3,825,000 gives 50.
            MonoCurrentPercent = MathHelper.Clamp((float)(monoCurrentScore / monoMaxScore * 100),0,100);
            // An exact 100 is shown without a decimal. Any other value gets one decimal, such as
            // "42.5%".
            if (MonoCurrentPercent == 100f)
            {
                MonoCurrentPercentString = "100%";
            }
            else
            {
                MonoCurrentPercentString = MonoCurrentPercent.ToString("F1") + "%";
            }
            
        }
    }
}
