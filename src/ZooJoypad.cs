/*
 * Reads up to four XNA gamepads once per frame, turns their raw state into per-button held and
 * clicked flags, eight-way stick directions and merged "any input" flags, and drives each pad's
 * two rumble motors. Update walks every pad through ZooJoypadSub.Update and then ORs the per-pad
 * AnyButton flags into the shared static AnyButton. Rumble effects are parameter sets in a named
 * table that Initialize fills; VibrationFxFindId turns a name into an index, and VibrationFxCreate
 * hands that entry to VibrationSetLow and VibrationSetHigh. Those setters only store a level, a
 * hold timer and a fade rate; the pad's own Update fades the level and sends it to the hardware
 * each frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System;

namespace TorleVan
{
    /// <summary>
    /// Static facade shared by the whole game, so every caller sees the same pad states and rumble
    /// levels.
    /// </summary>
    static class ZooJoypad
    {
        // **********************************************************************************
        // Constants
        // **********************************************************************************

        private const int		joypadCap = 4;
        /// <summary>
        /// Fixed size of the effect table; Initialize writes its entries into this preallocated
        /// array rather than growing it.
        /// </summary>
        private const int		joypadFxCap = 10;

        // **********************************************************************************
        // Statics
        // **********************************************************************************

        public static ZooInputState		AnyButton;
        /// <summary>
        /// True when any pad reported a button, a cardinal d-pad direction or a stick direction
        /// this frame.
        /// </summary>
        public static bool				AnyInput;
        public static ZooJoypadSub[]	JoypadArray;
        /// <summary>
        /// Count of effect entries written by Initialize.
        /// </summary>
        private static int				joypadFxQty;
        private static ZooJoypadFxSub[] joypadFx;
        /// <summary>
        /// Global rumble scale applied to target, sustain and fade rate when an effect starts.
        /// Update recomputes it from the options each frame.
        /// </summary>
        public static float				vibrationLevel;

        // **********************************************************************************
        // Constructor
        // **********************************************************************************

        static ZooJoypad()
        {
            // All slots are allocated up front, but their names and values stay empty until
            // Initialize runs, so effect lookups must wait for it.
            joypadFxQty = 0;

            vibrationLevel = 1.0f;

            AnyButton = new ZooInputState();

            JoypadArray = new ZooJoypadSub[joypadCap];
            for (int i = 0; i < joypadCap; i++)
                JoypadArray[i] = new ZooJoypadSub();

            joypadFx = new ZooJoypadFxSub[joypadFxCap];
            for (int i = 0; i < joypadFxCap; i++)
                joypadFx[i] = new ZooJoypadFxSub();
        }

        // **********************************************************************************
        // Public Methods
        // **********************************************************************************

        public static void Initialize()
        {
            // Rebuilds the table from index 0, so calling Initialize again overwrites the same
            // slots instead of appending.
            joypadFxQty = 0;
            {
                // Index 0 is also what VibrationFxFindId returns for an unknown name. Its
                // TargetLow of 0 can never exceed a current level, which is never below zero, so
                // only the high motor reacts to it.
                joypadFx[joypadFxQty].Name = "default";
                joypadFx[joypadFxQty].TargetLow = 0;
                joypadFx[joypadFxQty].SustainLow = 50;
                joypadFx[joypadFxQty].DecreaseLow = 5000.0f;
                joypadFx[joypadFxQty].TargetHigh = 1;
                joypadFx[joypadFxQty].SustainHigh = 1000;
                joypadFx[joypadFxQty].DecreaseHigh = 50.0f;
                joypadFxQty++;
            }
            {
                // Each block fills one slot and then advances the count. Targets are motor
                // strength from 0 to 1, sustains are hold times passed to a real-time ZooTimer,
                // and decreases are fade rates applied once the hold ends.
                joypadFx[joypadFxQty].Name = "explosion_huge";
                joypadFx[joypadFxQty].TargetLow = 0.6f;
                joypadFx[joypadFxQty].SustainLow = 220;
                joypadFx[joypadFxQty].DecreaseLow = 50.0f;
                joypadFx[joypadFxQty].TargetHigh = 0.3f;
                joypadFx[joypadFxQty].SustainHigh = 100;
                joypadFx[joypadFxQty].DecreaseHigh = 50.0f;
                joypadFxQty++;
            }
            {
                joypadFx[joypadFxQty].Name = "explosion_large";
                joypadFx[joypadFxQty].TargetLow = 0.4f;
                joypadFx[joypadFxQty].SustainLow = 150;
                joypadFx[joypadFxQty].DecreaseLow = 50.0f;
                joypadFx[joypadFxQty].TargetHigh = 0.2f;
                joypadFx[joypadFxQty].SustainHigh = 80;
                joypadFx[joypadFxQty].DecreaseHigh = 50.0f;
                joypadFxQty++;
            }
            {
                joypadFx[joypadFxQty].Name = "explosion_medium";
                joypadFx[joypadFxQty].TargetLow = 0.3f;
                joypadFx[joypadFxQty].SustainLow = 75;
                joypadFx[joypadFxQty].DecreaseLow = 50.0f;
                // With a zero high target, the high motor never starts, so this effect only drives
                // the low motor.
                joypadFx[joypadFxQty].TargetHigh = 0.0f;
                joypadFx[joypadFxQty].SustainHigh = 0;
                joypadFx[joypadFxQty].DecreaseHigh = 0.0f;
                joypadFxQty++;
            }
            {
                joypadFx[joypadFxQty].Name = "player_hit";
                joypadFx[joypadFxQty].TargetLow = 1.0f;
                joypadFx[joypadFxQty].SustainLow = 300;
                joypadFx[joypadFxQty].DecreaseLow = 50.0f;
                joypadFx[joypadFxQty].TargetHigh = 1.0f;
                joypadFx[joypadFxQty].SustainHigh = 300;
                joypadFx[joypadFxQty].DecreaseHigh = 50.0f;
                joypadFxQty++;
            }
            {
                // This entry leaves the low motor idle for the same reason and drives only the
                // high motor.
                joypadFx[joypadFxQty].Name = "spark";
                joypadFx[joypadFxQty].TargetLow = 0.0f;
                joypadFx[joypadFxQty].SustainLow = 0;
                joypadFx[joypadFxQty].DecreaseLow = 0.0f;
                joypadFx[joypadFxQty].TargetHigh = 0.7f;
                joypadFx[joypadFxQty].SustainHigh = 100;
                joypadFx[joypadFxQty].DecreaseHigh = 100.0f;
            }
        }

        /// <summary>
        /// Must run once per frame before input is read. It also applies rumble to the hardware,
        /// because each pad's Update sends its motor levels.
        /// </summary>
        public static void Update()
        {
            // The rumble option's integer value is halved, so a value of 2 gives full strength
            // 1.0, 1 gives 0.5 and 0 turns rumble off.
            vibrationLevel = (int)ZooOptions.Rumble / 2.0f;

            // Cleared first so the flag reflects only this frame; any single pad with input sets
            // it back to true.
            AnyInput = false;
            for (int i = 0; i < joypadCap; i++)
            {
                JoypadArray[i].Update((PlayerIndex)i);
                if (JoypadArray[i].AnyInput)
                    AnyInput = true;
            }

            // Pad 0 seeds the merged flags and the loop ORs in pads 1 to 3, so no stale value from
            // the previous frame survives.
            AnyButton.IsPressed = JoypadArray[0].AnyButton.IsPressed;
            AnyButton.IsClicked = JoypadArray[0].AnyButton.IsClicked;
            for (int i = 1; i < joypadCap; i++)
            {
                AnyButton.IsPressed |= JoypadArray[i].AnyButton.IsPressed;
                AnyButton.IsClicked |= JoypadArray[i].AnyButton.IsClicked;
            }
        }
    
        /// <summary>
        /// Clears the merged AnyInput and click flags, then makes each pad mark its buttons as
        /// held. AnyButton.IsPressed is left as it is until the next Update.
        /// </summary>
        public static void Reset()
        {
            AnyInput = false;
            AnyButton.IsClicked = false;
            for (int i = 0; i < joypadCap; i++)
            {
                JoypadArray[i].Reset();
            }
        }

        /// <summary>
        /// Stops both motors at once, with no fade. The hardware receives the zero level on that
        /// pad's next Update.
        /// </summary>
        public static void VibrationReset(int joypad)
        {
            VibrationResetHigh(joypad);
            VibrationResetLow(joypad);
        }

        /// <summary>
        /// Zeroes the level and fade rate and stops the hold timer, so the decay code in
        /// ZooJoypadSub.Update has nothing left to fade.
        /// </summary>
        public static void VibrationResetLow(int joypad)
        {
            JoypadArray[joypad].VibrationLowCurrent = 0.0f;
            JoypadArray[joypad].VibrationLowDecrease = 0.0f;
            JoypadArray[joypad].VibrationLowSustain.Stop();
        }

        public static void VibrationResetHigh(int joypad)
        {
            JoypadArray[joypad].VibrationHighCurrent = 0.0f;
            JoypadArray[joypad].VibrationHighDecrease = 0.0f;
            JoypadArray[joypad].VibrationHighSustain.Stop();
        }

        /// <summary>
        /// Starts or replaces the low-motor effect only when the raw target is above the current
        /// level, so a weaker effect never cuts short a stronger one. The target is compared before
        /// scaling while the stored level is scaled. For example, a current level of 0.3 with
        /// target 0.6 and vibrationLevel 0.5 stores 0.3, a fade rate of 25 and a hold of (int)(220
        /// * 0.5) = 110.
        /// </summary>
        public static void VibrationSetLow(int joypad, float target, int sustain, float decrease)
        {
            if (target > JoypadArray[joypad].VibrationLowCurrent)
            {
                // Clamped so that levels stay inside the 0 to 1 range GamePad.SetVibration uses.
                JoypadArray[joypad].VibrationLowCurrent = MathHelper.Clamp(target * vibrationLevel, 0.0f, 1.0f);
                JoypadArray[joypad].VibrationLowDecrease = Math.Abs(decrease * vibrationLevel);
                // The hold length is scaled and truncated to int, so a zero vibrationLevel gives a
                // zero-length hold.
                JoypadArray[joypad].VibrationLowSustain.Start(ZooTimer.TimerType.RealTime, (int)(sustain * vibrationLevel));
            }
        }

        /// <summary>
        /// High-motor twin of VibrationSetLow, with the same "only if stronger" rule and the same
        /// scaling.
        /// </summary>
        public static void VibrationSetHigh(int joypad, float target, int sustain, float decrease)
        {
            if (target > JoypadArray[joypad].VibrationHighCurrent)
            {
                JoypadArray[joypad].VibrationHighCurrent = MathHelper.Clamp(target * vibrationLevel, 0.0f, 1.0f);
                JoypadArray[joypad].VibrationHighDecrease = Math.Abs(decrease * vibrationLevel);
                JoypadArray[joypad].VibrationHighSustain.Start(ZooTimer.TimerType.RealTime, (int)(sustain * vibrationLevel));
            }
        }

        /// <summary>
        /// fx must be an index from VibrationFxFindId. Each motor is applied independently, so one
        /// half of an effect can take over while the other is ignored for being weaker than what is
        /// already playing.
        /// </summary>
        public static void VibrationFxCreate(int joypad, int fx)
        {
            VibrationSetLow(joypad, joypadFx[fx].TargetLow, joypadFx[fx].SustainLow, joypadFx[fx].DecreaseLow);
            VibrationSetHigh(joypad, joypadFx[fx].TargetHigh, joypadFx[fx].SustainHigh, joypadFx[fx].DecreaseHigh);
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name; the first match wins.
        /// </summary>
        public static int VibrationFxFindId(string name)
        {
            for (int i = 0; i <= joypadFxQty; i++)
            {
                if (joypadFx[i].Name == name)
                    return (i);
            }
            // An unknown name is logged and falls back to index 0, the "default" entry, so callers
            // always get a usable index.
            ZooDebug.ErrWrite("ZooJoypad.VibrationFxFindId() : Vibration fx Id not found : " + name);
            return (0);
        }

        // **********************************************************************************
        // Class ZooJoypadSub
        // **********************************************************************************

        public class ZooJoypadSub
        {
            /// <summary>
            /// Last polled state, replaced on every Update.
            /// </summary>
            private GamePadState	gamePadState;
            /// <summary>
            /// No dead zone is applied, so the stick values arrive raw and the 0.5 force threshold
            /// in Update does the filtering.
            /// </summary>
            private GamePadDeadZone deadZone = GamePadDeadZone.None;

            public bool				IsConnected;
            public bool				AnyInput;
            public ZooInputState	AnyButton;
            public ZooInputState	A;
            public ZooInputState	B;
            public ZooInputState	X;
            public ZooInputState	Y;
            public ZooInputState	Back;
            public ZooInputState	Start;
            public ZooInputState	LB;
            public ZooInputState	RB;
            public ZooInputState	LStickButton;
            public ZooInputState	RStickButton;
            public ZooInputState	LTrigger;
            public ZooInputState	RTrigger;
            /// <summary>
            /// Analog trigger depth from 0 to 1. The matching LTrigger or RTrigger button counts as
            /// pressed from 0.5 upward.
            /// </summary>
            public float				LTriggerForce;
            public float				RTriggerForce;
            public ZooStickState	LStick;
            public ZooStickState	RStick;
            public ZooInputState	DpadUp;
            public ZooInputState	DpadUpRight;
            public ZooInputState	DpadRight;
            public ZooInputState	DpadDownRight;
            public ZooInputState	DpadDown;
            public ZooInputState	DpadDownLeft;
            public ZooInputState	DpadLeft;
            public ZooInputState	DpadUpLeft;

            /// <summary>
            /// Current low-motor level. It stays fixed while VibrationLowSustain runs, then drops
            /// by VibrationLowDecrease, scaled through ZooTime.RealTimeValue, on each update.
            /// </summary>
            public float			VibrationLowCurrent;
            public ZooTimer			VibrationLowSustain;
            public float			VibrationLowDecrease;

            /// <summary>
            /// High-motor equivalents of the three low-motor fields above, handled the same way.
            /// </summary>
            public float			VibrationHighCurrent;
            public ZooTimer			VibrationHighSustain;
            public float			VibrationHighDecrease;

            public ZooJoypadSub()
            {
                gamePadState = new GamePadState();

                AnyButton = new ZooInputState();
                A = new ZooInputState();
                B = new ZooInputState();
                X = new ZooInputState();
                Y = new ZooInputState();
                Back = new ZooInputState();
                Start = new ZooInputState();
                LB = new ZooInputState();
                RB = new ZooInputState();
                LStickButton = new ZooInputState();
                RStickButton = new ZooInputState();
                LTrigger = new ZooInputState();
                RTrigger = new ZooInputState();
                DpadUp = new ZooInputState();
                DpadUpRight = new ZooInputState();
                DpadRight = new ZooInputState();
                DpadDownRight = new ZooInputState();
                DpadDown = new ZooInputState();
                DpadDownLeft = new ZooInputState();
                DpadLeft = new ZooInputState();
                DpadUpLeft = new ZooInputState();
                LStick = new ZooStickState();
                RStick = new ZooStickState();

                VibrationLowSustain = new ZooTimer();
                VibrationHighSustain = new ZooTimer();
            }

            /// <summary>
            /// Polls one pad and updates everything derived from it. While the pad is disconnected,
            /// no button, stick, flag or rumble value changes, and SetVibration is not called for
            /// that pad.
            /// </summary>
            public void Update(PlayerIndex index)
            {
                gamePadState = GamePad.GetState(index, deadZone);
                IsConnected = gamePadState.IsConnected;
                if (IsConnected)
                {
                    A.UpdateState(gamePadState.Buttons.A == ButtonState.Pressed);
                    B.UpdateState(gamePadState.Buttons.B == ButtonState.Pressed);
                    X.UpdateState(gamePadState.Buttons.X == ButtonState.Pressed);
                    Y.UpdateState(gamePadState.Buttons.Y == ButtonState.Pressed);
                    Start.UpdateState(gamePadState.Buttons.Start == ButtonState.Pressed);
                    Back.UpdateState(gamePadState.Buttons.Back == ButtonState.Pressed);
                    LB.UpdateState(gamePadState.Buttons.LeftShoulder == ButtonState.Pressed);
                    RB.UpdateState(gamePadState.Buttons.RightShoulder == ButtonState.Pressed);
                    LStickButton.UpdateState(gamePadState.Buttons.LeftStick == ButtonState.Pressed);
                    RStickButton.UpdateState(gamePadState.Buttons.RightStick == ButtonState.Pressed);
                    // Cardinal d-pad states exclude the adjacent diagonals. Up plus Right sets
                    // DpadUpRight only, while Up plus Down with no sideways press still counts as
                    // DpadUp and DpadDown.
                    DpadUp.UpdateState(gamePadState.DPad.Up == ButtonState.Pressed && gamePadState.DPad.Left != ButtonState.Pressed && gamePadState.DPad.Right != ButtonState.Pressed);
                    DpadUpRight.UpdateState(gamePadState.DPad.Up == ButtonState.Pressed && gamePadState.DPad.Right == ButtonState.Pressed);
                    DpadRight.UpdateState(gamePadState.DPad.Right == ButtonState.Pressed && gamePadState.DPad.Up != ButtonState.Pressed && gamePadState.DPad.Down != ButtonState.Pressed);
                    DpadDownRight.UpdateState(gamePadState.DPad.Right == ButtonState.Pressed && gamePadState.DPad.Down == ButtonState.Pressed);
                    DpadDown.UpdateState(gamePadState.DPad.Down == ButtonState.Pressed && gamePadState.DPad.Left != ButtonState.Pressed && gamePadState.DPad.Right != ButtonState.Pressed);
                    DpadDownLeft.UpdateState(gamePadState.DPad.Down == ButtonState.Pressed && gamePadState.DPad.Left == ButtonState.Pressed);
                    DpadLeft.UpdateState(gamePadState.DPad.Left == ButtonState.Pressed && gamePadState.DPad.Up != ButtonState.Pressed && gamePadState.DPad.Down != ButtonState.Pressed);
                    DpadUpLeft.UpdateState(gamePadState.DPad.Left == ButtonState.Pressed && gamePadState.DPad.Up == ButtonState.Pressed);
                    // A trigger acts as a button at half travel. For example, 0.49 is released and
                    // 0.5 is pressed.
                    LTriggerForce = gamePadState.Triggers.Left;
                    LTrigger.UpdateState(LTriggerForce >= 0.5f);
                    RTriggerForce = gamePadState.Triggers.Right;
                    RTrigger.UpdateState(RTriggerForce >= 0.5f);
                    // Copied before the new reading, so LastVector holds the previous connected
                    // frame's value.
                    LStick.LastVector = LStick.Vector;
                    RStick.LastVector = RStick.Vector;
                    LStick.Vector = gamePadState.ThumbSticks.Left;
                    RStick.Vector = gamePadState.ThumbSticks.Right;
                    // Force is the vector's length. A diagonal at full tilt can exceed 1, because
                    // this value is not clamped here.
                    LStick.Force = LStick.Vector.Length();
                    // The angle is only recomputed when the stick is off centre, so at rest it
                    // keeps the last direction.
                    if (LStick.Force != 0)
                        LStick.Angle = LStick.Vector.Angle();
                    // Direction stays 0 unless the force is above 0.5. Otherwise the angle picks
                    // one of eight sectors, each about 0.785 wide. Sector 1 runs across zero from
                    // 5.89 to 0.39, and the numbers go up through 2 to 8 as the angle grows.
                    LStick.Direction = 0;
                    if (LStick.Force > 0.5)
                    {
                        if (ZooMaths.RangeAngle(LStick.Angle, 5.89f, 0.39f))
                            LStick.Direction = 1;
                        if (ZooMaths.RangeAngle(LStick.Angle, 0.39f, 1.17f))
                          LStick.Direction = 2;
                        if (ZooMaths.RangeAngle(LStick.Angle, 1.17f, 1.96f))
                          LStick.Direction = 3;
                        if (ZooMaths.RangeAngle(LStick.Angle, 1.96f, 2.74f))
                          LStick.Direction = 4;
                        if (ZooMaths.RangeAngle(LStick.Angle, 2.74f, 3.53f))
                          LStick.Direction = 5;
                        if (ZooMaths.RangeAngle(LStick.Angle, 3.53f, 4.31f))
                          LStick.Direction = 6;
                        if (ZooMaths.RangeAngle(LStick.Angle, 4.31f, 5.10f))
                          LStick.Direction = 7;
                        if (ZooMaths.RangeAngle(LStick.Angle, 5.10f, 5.89f))
                          LStick.Direction = 8;
                    }
                    // Right stick uses the same force, angle and eight-sector rules as the left
                    // stick.
                    RStick.Force = RStick.Vector.Length();
                    if (RStick.Force != 0)
                        RStick.Angle = RStick.Vector.Angle();
                    RStick.Direction = 0;
                    if (RStick.Force > 0.5)
                    {
                        if (ZooMaths.RangeAngle(RStick.Angle, 5.89f, 0.39f))
                            RStick.Direction = 1;
                        if (ZooMaths.RangeAngle(RStick.Angle, 0.39f, 1.17f))
                            RStick.Direction = 2;
                        if (ZooMaths.RangeAngle(RStick.Angle, 1.17f, 1.96f))
                            RStick.Direction = 3;
                        if (ZooMaths.RangeAngle(RStick.Angle, 1.96f, 2.74f))
                            RStick.Direction = 4;
                        if (ZooMaths.RangeAngle(RStick.Angle, 2.74f, 3.53f))
                            RStick.Direction = 5;
                        if (ZooMaths.RangeAngle(RStick.Angle, 3.53f, 4.31f))
                            RStick.Direction = 6;
                        if (ZooMaths.RangeAngle(RStick.Angle, 4.31f, 5.10f))
                            RStick.Direction = 7;
                        if (ZooMaths.RangeAngle(RStick.Angle, 5.10f, 5.89f))
                            RStick.Direction = 8;
                    }

                    // Rumble fading only starts once the hold timer reports that it has expired.
                    VibrationLowSustain.Update();
                    if (VibrationLowSustain.IsExpired)
                    {
                        VibrationLowCurrent -= ZooTime.RealTimeValue(VibrationLowDecrease);
                        // When the fade passes below zero, the level snaps to exactly 0 and the
                        // timer stops, which keeps the level non-negative for the "only if
                        // stronger" test in the setters.
                        if (VibrationLowCurrent < 0)
                        {
                            VibrationLowCurrent = 0.0f;
                            VibrationLowDecrease = 0.0f;
                            VibrationLowSustain.Stop();
                        }
                    }
                    VibrationHighSustain.Update();
                    if (VibrationHighSustain.IsExpired)
                    {
                        VibrationHighCurrent -= ZooTime.RealTimeValue(VibrationHighDecrease);
                        if (VibrationHighCurrent < 0)
                        {
                            VibrationHighCurrent = 0.0f;
                            VibrationHighDecrease = 0.0f;
                            VibrationHighSustain.Stop();
                        }
                    }

                    // Levels are sent every frame for a connected pad, including zeros, so a
                    // finished fade actually stops the motor.
                    GamePad.SetVibration(index, VibrationLowCurrent, VibrationHighCurrent);

                    // The face, shoulder, stick-click, Start, Back and trigger buttons are
                    // combined here. The d-pad is not part of AnyButton.
                    AnyButton.IsClicked = A.IsClicked || B.IsClicked || X.IsClicked || Y.IsClicked || Back.IsClicked || Start.IsClicked || LB.IsClicked || RB.IsClicked || LStickButton.IsClicked || RStickButton.IsClicked || RTrigger.IsClicked || LTrigger.IsClicked;
                    AnyButton.IsPressed = A.IsPressed || B.IsPressed || X.IsPressed || Y.IsPressed || Back.IsPressed || Start.IsPressed || LB.IsPressed || RB.IsPressed || LStickButton.IsPressed || RStickButton.IsPressed || RTrigger.IsPressed || LTrigger.IsPressed;
                    // AnyInput also counts the four cardinal d-pad states and any stick past the
                    // 0.5 threshold. Diagonal d-pad states and analog values below that threshold
                    // are ignored.
                    AnyInput = AnyButton.IsPressed || DpadUp.IsPressed || DpadDown.IsPressed || DpadLeft.IsPressed || DpadRight.IsPressed;
                    if (RStick.Direction != 0)
                        AnyInput = true;
                    if (LStick.Direction != 0)
                        AnyInput = true;
                }
            }

            /// <summary>
            /// Marks the listed inputs as held and clears their clicks. The four diagonal d-pad
            /// states and the sticks are not touched.
            /// </summary>
            public void Reset()
            {
                AnyButton.IsPressed = true;
                A.IsPressed = true;
                B.IsPressed = true;
                X.IsPressed = true;
                Y.IsPressed = true;
                Back.IsPressed = true;
                Start.IsPressed = true;
                LB.IsPressed = true;
                RB.IsPressed = true;
                LStickButton.IsPressed = true;
                RStickButton.IsPressed = true;
                LTrigger.IsPressed = true;
                RTrigger.IsPressed = true;
                DpadUp.IsPressed = true;
                DpadDown.IsPressed = true;
                DpadLeft.IsPressed = true;
                DpadRight.IsPressed = true;

                AnyButton.IsClicked = false;
                A.IsClicked = false;
                B.IsClicked = false;
                X.IsClicked = false;
                Y.IsClicked = false;
                Back.IsClicked = false;
                Start.IsClicked = false;
                LB.IsClicked = false;
                RB.IsClicked = false;
                LStickButton.IsClicked = false;
                RStickButton.IsClicked = false;
                LTrigger.IsClicked = false;
                RTrigger.IsClicked = false;
                DpadUp.IsClicked = false;
                DpadDown.IsClicked = false;
                DpadLeft.IsClicked = false;
                DpadRight.IsClicked = false;

            }

            // **********************************************************************************
            // Class ZooStickState
            // **********************************************************************************

            public class ZooStickState
            {
                /// <summary>
                /// Vector holds the raw thumbstick value from -1 to 1 on each axis. Force is its
                /// length, and Direction is 0 for none or 1 to 8 by sector.
                /// </summary>
                public Vector2 Vector;
                /// <summary>
                /// Previous connected frame's Vector, set just before Vector is refreshed.
                /// </summary>
                public Vector2 LastVector;
                /// <summary>
                /// Last computed angle from Vector.Angle(). It is only refreshed while Force is
                /// non-zero.
                /// </summary>
                public float Angle;
                public float Force;
                public int Direction;

                public ZooStickState()
                {
                }
            }
        }

        // **********************************************************************************
        // Class ZooJoypadFxSub
        // **********************************************************************************

        public class ZooJoypadFxSub
        {
            /// <summary>
            /// Key used by VibrationFxFindId.
            /// </summary>
            public string	Name;
            /// <summary>
            /// Low-motor target level from 0 to 1. It is scaled by vibrationLevel when applied, and
            /// a value of 0 leaves that motor untouched.
            /// </summary>
            public float	TargetLow;
            /// <summary>
            /// Low-motor hold length for the real-time ZooTimer, scaled by vibrationLevel and
            /// truncated to int.
            /// </summary>
            public int		SustainLow;
            /// <summary>
            /// Low-motor fade rate used after the hold expires. Its absolute value is taken when
            /// applied.
            /// </summary>
            public float	DecreaseLow;
            /// <summary>
            /// High-motor target, with the same rules as TargetLow.
            /// </summary>
            public float	TargetHigh;
            public int		SustainHigh;
            public float	DecreaseHigh;

            public ZooJoypadFxSub()
            {
            }
        }
    }
}
