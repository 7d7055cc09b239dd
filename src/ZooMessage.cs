/*
 * Keeps two fixed pools of reusable messages, 100 drawn in screen space and 200 in world space,
 * and drives their lifetime, fade, drift, spin and scaling. A create call takes the first inactive
 * slot and resets it from a template in ZooMMessage.MessageArray chosen by message type; when a
 * pool is full the request is dropped. Update should run once per frame to advance every slot,
 * after which the draw methods render only the active ones. A slot returns to its pool when its
 * alpha fades below 15 or when DeleteAll clears it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    /// <summary>
    /// A Screen Message (HUD) Manager to control all the Screen Messages.
    /// </summary>
    public static class ZooMessage
    {
        /// <summary>
        /// Slots are allocated once in the static constructor and reused; the arrays never grow, so
        /// the sizes set there cap how many messages can show at once.
        /// </summary>
        public static ZooMessageSub[] ScreenMessageArray;
        public static ZooMessageSub[] WorldMessageArray;

        static ZooMessage()
        {
            ScreenMessageArray = new ZooMessageSub[100];
            for (int i = 0; i < ScreenMessageArray.Length; i++)
                ScreenMessageArray[i] = new ZooMessageSub();
            WorldMessageArray = new ZooMessageSub[200];
            for (int i = 0; i < WorldMessageArray.Length; i++)
                WorldMessageArray[i] = new ZooMessageSub();
        }
        
        /// <summary>
        /// Update the Screen Messages.
        /// </summary>
        public static void Update()
        {
            // Every slot is updated, active or not; only Draw checks Active. Slots never used keep
            // Master at 0, so template 0 is read for them.
            if (ScreenMessageArray.Length > 0)
                for (int i = 0; i < ScreenMessageArray.Length; i++)
                    ScreenMessageArray[i].Update();
            if (WorldMessageArray.Length > 0)
                for (int i = 0; i < WorldMessageArray.Length; i++)
                    WorldMessageArray[i].Update();
        }


        /// <summary>
        /// Draw the Screen Messages.
        /// </summary>
        /// <param name="spriteBatch">pointer to the sprite batch</param>
        public static void DrawScreenMessages(SpriteBatch spriteBatch)
        {
            // Deferred sorting draws sprites in the order they are submitted, so a message in a
            // higher slot is drawn over those in lower slots.
            spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
            for (int i = 0; i < ScreenMessageArray.Length; i++)
                ScreenMessageArray[i].Draw(spriteBatch);
            spriteBatch.End();
        }


        /// <summary>
        /// Unlike DrawScreenMessages this opens no batch, so the caller must already have called
        /// Begin on spriteBatch.
        /// </summary>
        public static void DrawWorldMessages(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < WorldMessageArray.Length; i++)
                WorldMessageArray[i].Draw(spriteBatch);
        }


        /// <summary>
        /// Create a new Screen Message
        /// </summary>
        /// <param name="myMaster">type of screen message</param>
        /// <param name="myMessage">the message</param>
        /// <param name="myPosition">position of the message</param>
        public static void CreateScreenMessage(ZooMMessage.eMessageType myMaster, string myMessage, Vector2 myPosition)
        {
            // -999 marks a full pool; the message is then dropped rather than replacing an
            // existing one.
            int free = getFreeScreenMessage();
            if (free != -999)
                createMessage(ScreenMessageArray[free], myMaster, myMessage, myPosition);
        }


        /// <summary>
        /// Linear scan from slot 0, so freed low slots are reused first.
        /// </summary>
        private static int getFreeScreenMessage()
        {
            for (int i = 0; i < ScreenMessageArray.Length; i++)
                if (!ScreenMessageArray[i].Active)
                    return i;
            return -999;
        }


        public static void CreateWorldMessage(ZooMMessage.eMessageType myMaster, string myMessage, Vector2 myPosition)
        {
            int free = getFreeWorldMessage();
            if (free != -999)
                createMessage(WorldMessageArray[free], myMaster, myMessage, myPosition);
        }


        private static int getFreeWorldMessage()
        {
            for (int i = 0; i < WorldMessageArray.Length; i++)
                if (!WorldMessageArray[i].Active)
                    return i;
            return -999;
        }


        /// <summary>
        /// Slots are reused, so every per-message field that Update and Draw depend on is
        /// overwritten here from the template at ZooMMessage.MessageArray[(int)myMaster]; the type
        /// value must be a valid index into that array.
        /// </summary>
        private static void createMessage(ZooMessageSub message, ZooMMessage.eMessageType myMaster, string myMessage, Vector2 myPosition)
        {
            message.Master = (int)myMaster;
            message.Active = true;
            message.Anim.AnimSet(ZooMMessage.MessageArray[(int)myMaster].MAnim.ID);
            message.Message = myMessage;
            // A template LifeTime of zero takes the other Start overload, with IsExpired cleared
            // beforehand; an expired flag is what makes Update begin the fade.
            if (ZooMMessage.MessageArray[(int)myMaster].LifeTime != 0)
                message.LifeTimer.Start(ZooTimer.TimerType.GameTime, ZooMMessage.MessageArray[(int)myMaster].LifeTime);
            else
            {
                message.LifeTimer.IsExpired = false;
                message.LifeTimer.Start(ZooTimer.TimerType.GameTime);
            }
            message.Position.X = myPosition.X;
            message.Position.Y = myPosition.Y;
            // Each message gets its own drift: the angle comes from the template's
            // ExitAngle.Random() and the magnitude from Speed.RandomInt(), so two messages of one
            // type can leave in different directions.
            message.Velocity = ZooMaths.GetVector2D(ZooMMessage.MessageArray[(int)myMaster].ExitAngle.Random(), ZooMMessage.MessageArray[(int)myMaster].Speed.RandomInt());
            message.Rotation = 0;
            message.Scale.X = ZooMMessage.MessageArray[(int)myMaster].StartScale.X;
            message.Scale.Y = ZooMMessage.MessageArray[(int)myMaster].StartScale.Y;
            message.Colour.Mode = ZooMMessage.MessageArray[(int)myMaster].Colour.Mode;
            message.Colour.Current.R = ZooMMessage.MessageArray[(int)myMaster].Colour.Current.R;
            message.Colour.Current.G = ZooMMessage.MessageArray[(int)myMaster].Colour.Current.G;
            message.Colour.Current.B = ZooMMessage.MessageArray[(int)myMaster].Colour.Current.B;
            // Alpha is held apart from the colour as a float that Update fades and Draw casts to a
            // byte.
            message.Alpha = ZooMMessage.MessageArray[(int)myMaster].Colour.Current.A;
            // Cleared so a slot that is reused while it was fading starts at the template alpha
            // and holds it until its own timer expires.
            message.AlphaChange = 0;
        }


        /// <summary>
        /// Deactivate All Screen Messages.
        /// </summary>
        public static void DeleteAll()
        {
            for (int i = 0; i < ScreenMessageArray.Length; i++)
                ScreenMessageArray[i].Active = false;
            for (int i = 0; i < WorldMessageArray.Length; i++)
                WorldMessageArray[i].Active = false;
        }
    }


    /// <summary>
    /// A Screen Message
    /// </summary>
    public class ZooMessageSub
    {
        /// <summary>
        /// Only Draw looks at Active; Update advances a slot regardless, and the create methods
        /// treat an inactive slot as free.
        /// </summary>
        public bool Active;
        /// <summary>
        /// Index of the template in ZooMMessage.MessageArray; Update and Draw read rotation, scale
        /// and style settings from it every frame rather than copying them.
        /// </summary>
        public int Master;
        public ZooAnim Anim;
        public string Message;
        public ZooTimer LifeTimer;
        public Vector2 Position, Velocity;
        public float Rotation;
        public Vector2 Scale;
        public ZooColour Colour;
        /// <summary>
        /// Kept within 0..255 by the clamp in Update; falling below 15 deactivates the slot.
        /// </summary>
        public float Alpha;
        /// <summary>
        /// Zero means no fade; Update sets it to -500 once the life timer has expired.
        /// </summary>
        public float AlphaChange;


        /// <summary>
        /// constructor
        /// </summary>
        public ZooMessageSub()
        {
            // A new slot starts inactive with full alpha and no colour mode; createMessage
            // overwrites these when the slot is first used.
            Active = false;
            Anim = new ZooAnim();
            Message = "";
            LifeTimer = new ZooTimer();
            Position = Vector2.Zero;
            Velocity = Vector2.Zero;
            Scale = new Vector2(1, 1);
            Colour = new ZooColour();
            Colour.Mode = ZooColour.ColourMode.None;
            Alpha = 255;
            AlphaChange = 0;
        }


        public void Update()
        {
            Anim.Update();
            LifeTimer.Update();
            // Expiry starts a fade instead of removing the message; the slot stays active until
            // alpha drops under 15.
            if (LifeTimer.IsExpired)
                AlphaChange = -500;
            if (AlphaChange != 0)
            {
                // The sum is clamped to 0..255, so a fade step larger than the alpha left gives 0.
                Alpha = ZooMaths.Clamp((int)(Alpha + ZooTime.GameTimeValue(AlphaChange)), 0, 255);
                // Worked example: alpha 20 with a step of -10 becomes 10, which is under 15, so
                // the slot is freed that frame; the int cast also drops any fraction on each step.
                if (Alpha < 15)
                    Active = false;
            }
            Colour.Update();
            Position.X += ZooTime.GameTimeValue(Velocity.X);
            Position.Y += ZooTime.GameTimeValue(Velocity.Y);
            // Constant accumulates RotationVal over time; SIN ignores the previous rotation and
            // swings within plus or minus RotationForce as LifeTimer.CurrentTime advances, one
            // cycle per 2π times RotationSpeed; Fixed keeps the 0 set at creation.
            switch(ZooMMessage.MessageArray[Master].RotationMode)
            {
                case ZooMMessage.eRotationMode.Constant:
                    Rotation += ZooTime.GameTimeValue(ZooMMessage.MessageArray[Master].RotationVal);
                    break;
                case ZooMMessage.eRotationMode.SIN:
                    Rotation = (float)Math.Sin(LifeTimer.CurrentTime / ZooMMessage.MessageArray[Master].RotationSpeed) * ZooMMessage.MessageArray[Master].RotationForce;
                    break;
                case ZooMMessage.eRotationMode.Fixed:
                    break;
            }
            // SINxy and SINxCOSy oscillate around StartScale by ScaleForce on each axis; with
            // equal speeds SINxCOSy runs the axes a quarter cycle apart, so at time 0 X sits at
            // StartScale.X while Y sits at StartScale.Y plus ScaleForce.Y. Constant keeps adding
            // ScaleVal with no bound in this code.
            switch (ZooMMessage.MessageArray[Master].ScaleMode)
            {
                case ZooMMessage.eScaleMode.Constant:
                    Scale.X += ZooTime.GameTimeValue(ZooMMessage.MessageArray[Master].ScaleVal.X);
                    Scale.Y += ZooTime.GameTimeValue(ZooMMessage.MessageArray[Master].ScaleVal.Y);
                    break;
                case ZooMMessage.eScaleMode.SINxy:
                    Scale.X = ZooMMessage.MessageArray[Master].StartScale.X + ((float)Math.Sin(LifeTimer.CurrentTime / ZooMMessage.MessageArray[Master].ScaleSpeed.X) * ZooMMessage.MessageArray[Master].ScaleForce.X);
                    Scale.Y = ZooMMessage.MessageArray[Master].StartScale.Y + ((float)Math.Sin(LifeTimer.CurrentTime / ZooMMessage.MessageArray[Master].ScaleSpeed.Y) * ZooMMessage.MessageArray[Master].ScaleForce.Y);
                    break;
                case ZooMMessage.eScaleMode.SINxCOSy:
                    Scale.X = ZooMMessage.MessageArray[Master].StartScale.X + ((float)Math.Sin(LifeTimer.CurrentTime / ZooMMessage.MessageArray[Master].ScaleSpeed.X) * ZooMMessage.MessageArray[Master].ScaleForce.X);
                    Scale.Y = ZooMMessage.MessageArray[Master].StartScale.Y + ((float)Math.Cos(LifeTimer.CurrentTime / ZooMMessage.MessageArray[Master].ScaleSpeed.Y) * ZooMMessage.MessageArray[Master].ScaleForce.Y);
                    break;
                case ZooMMessage.eScaleMode.Fixed:
                    break;
            }
        }


        public void Draw(SpriteBatch spriteBatch)
        {
            if (Active)
            {
                // The SpriteFont branch passes neither Scale nor Rotation, so the rotation and
                // scale modes have no effect on that style.
                switch (ZooMMessage.MessageArray[Master].MessageStyle)
                {
                    case ZooMMessage.eMessageStyle.SpriteFont:
                        // ZooText and ZooVText are shared static renderers, so their font, colour
                        // and justification are set before every call and stay set for whatever
                        // draws next.
                        ZooText.CurrentFont = ZooMMessage.MessageArray[Master].TextFont;
                        ZooText.Colour = Colour.Current;
                        ZooText.Alpha = (byte)Alpha;
                        ZooText.Justify = TextJustify.MiddleCenter;
                        ZooText.Display(spriteBatch, Position, Message);
                        break;
                    case ZooMMessage.eMessageStyle.VectorText:
                        ZooVText.Colour = Colour.Current;
                        ZooVText.Alpha = (byte)Alpha;
                        ZooVText.Scale = Scale;
                        ZooVText.Justify = TextJustify.MiddleCenter;
                        ZooVText.Rotation = Rotation;
                        ZooVText.Display(spriteBatch, Position, Message);
                        break;
                    case ZooMMessage.eMessageStyle.Anim:
                        // The Anim style takes RGB from the colour and alpha from the separately
                        // faded value, so fading works for sprites the same way it does for text.
                        Anim.Colour.R = Colour.Current.R;
                        Anim.Colour.G = Colour.Current.G;
                        Anim.Colour.B = Colour.Current.B;
                        Anim.Colour.A = (byte)Alpha;
                        Anim.Scale = Scale;
                        Anim.Draw(spriteBatch, Position, Rotation);
                        break;
                }
            }
        }
    }
}
