// Stand-in for the Xbox 360 controller: this GamePad shadows MonoGame's (warning CS0436). Each
// pad hands on to MonoGame's real pad where one is connected; otherwise player one's pad is read
// from the keyboard and reports connected. Arrows: left stick; I J K L: right stick; Space: A;
// Backspace: B; X: X; Y: Y; Enter: Start; Escape: Back; Q: LB; E: RB; Z: LT; C: RT.
// Vibration does nothing.
extern alias MonoGame;

using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Input
{
    public static class GamePad
    {
        private static readonly Keys[] buttonKeys = { Keys.Space, Keys.Back, Keys.X, Keys.Y, Keys.Enter, Keys.Escape, Keys.Q, Keys.E };
        private static readonly Buttons[] keyButtons = { Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.Start, Buttons.Back, Buttons.LeftShoulder, Buttons.RightShoulder };

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            return GetState(playerIndex, GamePadDeadZone.IndependentAxes);
        }

        public static GamePadState GetState(PlayerIndex playerIndex, GamePadDeadZone deadZone)
        {
            GamePadState real = MonoGame::Microsoft.Xna.Framework.Input.GamePad.GetState(playerIndex, deadZone);
            if (real.IsConnected || playerIndex != PlayerIndex.One)
                return real;

            KeyboardState keyboard = Keyboard.GetState();
            List<Buttons> buttons = new List<Buttons>();
            for (int i = 0; i < buttonKeys.Length; i++)
                if (keyboard.IsKeyDown(buttonKeys[i])) buttons.Add(keyButtons[i]);

            return new GamePadState(
                stick(keyboard, Keys.Left, Keys.Right, Keys.Up, Keys.Down),
                stick(keyboard, Keys.J, Keys.L, Keys.I, Keys.K),
                keyboard.IsKeyDown(Keys.Z) ? 1f : 0f,
                keyboard.IsKeyDown(Keys.C) ? 1f : 0f,
                buttons.ToArray());
        }

        public static bool SetVibration(PlayerIndex playerIndex, float leftMotor, float rightMotor)
        {
            return false;
        }

        /// <summary>Full deflection towards the keys held; up is positive Y as on a pad.</summary>
        private static Vector2 stick(KeyboardState keyboard, Keys left, Keys right, Keys up, Keys down)
        {
            Vector2 direction = Vector2.Zero;
            if (keyboard.IsKeyDown(left)) direction.X -= 1;
            if (keyboard.IsKeyDown(right)) direction.X += 1;
            if (keyboard.IsKeyDown(up)) direction.Y += 1;
            if (keyboard.IsKeyDown(down)) direction.Y -= 1;
            if (direction != Vector2.Zero) direction.Normalize();
            return direction;
        }
    }
}
