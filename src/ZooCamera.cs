using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TorleVan
{
    /// <summary>
    /// Global camera with a current and a target value for position, rotation and zoom; Update
    /// moves each current value toward its target and builds the draw transform.
    /// </summary>
    public static class ZooCamera
    {
        public static Matrix TransformMatrix;

        /// <summary>
        /// Current scene camera position. (CenterBody)
        /// </summary>
        private static Vector2 position = new Vector2();
        /// <summary>
        /// The camera's target location (CenterBody)
        /// </summary>
        public static Vector2 PositionTarget = new Vector2();

        /// <summary>
        /// Current scene camera rotation
        /// </summary>
        private static float rotation = 0f;
        /// <summary>
        /// The camera's target rotation
        /// </summary>
        public static float RotationTarget = 0f; // Rotation we want to go to.

        /// <summary>
        /// Current scene camera zoom
        /// </summary>
        private static float scale = 1f;
        /// <summary>
        /// The camera's target zoom
        /// </summary>
        public static float ScaleTarget = 1f; // Scaling we want to go to.

        /// <summary>
        /// Current scene camera position. (CenterBody)
        /// </summary>
        public static Vector2 Position
        {
            get { return position; }
            set 
            { 
                // Setting Position moves both the target and the current value, so the camera
                // jumps with no smoothing.
                PositionTarget.X = value.X;
                PositionTarget.Y = value.Y;
                position.X = value.X;
                position.Y = value.Y; 
            }
        }

        /// <summary>
        /// Current scene camera rotation
        /// </summary>
        public static float Rotation
        {
            get { return rotation; }
            // Writing Rotation also sets the target, so the camera snaps to the new angle.
            set { RotationTarget = value; rotation = value; }
        }

        /// <summary>
        /// Current scene camera zoom
        /// </summary>
        public static float Scale
        {
            get { return scale; }
            // Writing Scale also sets the target, so the zoom snaps to the new value.
            set { ScaleTarget = value; scale = value; }
        }

        /// <summary>
        /// Camera movement mode.
        /// </summary>
        public static CameraMode CurrentMode = CameraMode.Fixed;

        // Sets how can follow the selected mode, overlap in smoothness.
        public static float PositionSmooth = 0.2f;
        public static float RotationSmooth = 0.2f;
        public static float ScaleSmooth = 0.2f;
        /// <summary>
        /// This is worked out once at type load from the starting position; it stays stale until
        /// Update or Center runs.
        /// </summary>
        public static Rectangle VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
        /// <summary>
        /// World boundry overlap in pixels.
        /// </summary>
        public static Vector2 WorldBoundsOverlap = new Vector2(0f, 0f); //Default is based on screen center.

        public enum CameraMode
        {
            NotSet,
            Off,
            Center,
            Fixed,
            PanOnly,
            PanAndRotate,
        }

        /// <summary>
        /// Call on Update
        /// </summary>
        public static void Update()
        {
            // Every mode except PanAndRotate recomputes VisibleBounds. PanAndRotate leaves the
            // bounds as they were, and the culling check skips them.
            switch (CurrentMode)
            {
                case CameraMode.NotSet:
                    VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
                    break;
                case CameraMode.Off:
                    // Off pins the camera to the screen centre, so the world maps 1:1 onto the
                    // screen and the visible bounds start at (0,0).
                    position.X = ZooScreen.Center.X;
                    position.Y = ZooScreen.Center.Y;
                    VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
                    break;
                case CameraMode.Center:
                    position.X = ZooWorld.Bounds.Center.X;
                    position.Y = ZooWorld.Bounds.Center.Y;
                    VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
                    break;
                case CameraMode.Fixed:
                    position.X = PositionTarget.X;
                    position.Y = PositionTarget.Y;
                    // The clamp keeps the screen edges inside the world. With Left=0 and
                    // Center.X=320, the smallest X is 320, and WorldBoundsOverlap lets the camera
                    // go that many pixels further out. If the world is narrower than the screen,
                    // the minimum is larger than the maximum, and the result then depends on
                    // MathHelper.Clamp.
                    position.X = MathHelper.Clamp(position.X, ZooWorld.Bounds.Left + ZooScreen.Center.X - WorldBoundsOverlap.X, ZooWorld.Bounds.Right - ZooScreen.Center.X + WorldBoundsOverlap.X);
                    position.Y = MathHelper.Clamp(position.Y, ZooWorld.Bounds.Top + ZooScreen.Center.Y - WorldBoundsOverlap.Y, ZooWorld.Bounds.Bottom - ZooScreen.Center.Y + WorldBoundsOverlap.Y);
                    VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
                    break;
                case CameraMode.PanOnly:
                    // Smoothing runs before the clamp, so the clamped value is kept as the
                    // starting point for the next frame.
                    position = ZooMaths.CurveVector(PositionTarget, position, PositionSmooth);
                    position.X = MathHelper.Clamp(position.X, ZooWorld.Bounds.Left + ZooScreen.Center.X - WorldBoundsOverlap.X, ZooWorld.Bounds.Right - ZooScreen.Center.X + WorldBoundsOverlap.X);
                    position.Y = MathHelper.Clamp(position.Y, ZooWorld.Bounds.Top + ZooScreen.Center.Y - WorldBoundsOverlap.Y, ZooWorld.Bounds.Bottom - ZooScreen.Center.Y + WorldBoundsOverlap.Y);
                    VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
                    break;
                case CameraMode.PanAndRotate:
                    position = ZooMaths.CurveVector(PositionTarget, position, PositionSmooth);
                    // Rotation is curved only in this mode, so in every other mode it stays where
                    // it was last set.
                    rotation = ZooMaths.CurveAngle(RotationTarget, rotation, RotationSmooth);
                    break;
            }

            // Zoom is smoothed in every mode, including Off and NotSet.
            scale = ZooMaths.CurveValue(ScaleTarget, scale, ScaleSmooth);

            // The order matters: move the world so the camera sits at the origin, then scale, then
            // rotate about that point, then move it to the screen centre plus ScreenOffset.
            TransformMatrix =
                Matrix.CreateTranslation(new Vector3(-position.X, -position.Y, 0)) *
                Matrix.CreateScale(new Vector3(scale, scale, 1)) *
                Matrix.CreateRotationZ(-rotation) *
                Matrix.CreateTranslation(new Vector3(ZooScreen.Center.X + ZooScreen.ScreenOffset.X, ZooScreen.Center.Y + ZooScreen.ScreenOffset.Y, 0));
        }

        /// <summary>
        /// Find the center of the world bounds and move the camera to it.
        /// </summary>
        public static void Center()
        {
            position.X = ZooWorld.Bounds.Center.X;
            position.Y = ZooWorld.Bounds.Center.Y;
            VisibleBounds = new Rectangle((int)(position.X - ZooScreen.Center.X), (int)(position.Y - ZooScreen.Center.Y), ZooScreen.Size.X, ZooScreen.Size.Y);
        }

        /// <summary>
        /// If the object is not visiable then don't draw it.
        /// 
        /// Does not work if you use rotation.
        /// </summary>
        public static bool IsVisibleCheck(Vector2 myObjectPosition, int myObjectRad)
        {
            //Ignore camera bounds.
            if (CurrentMode == CameraMode.PanAndRotate)
            {
                // With rotation the bounds are not valid, so everything is treated as visible.
                return true;
            }

            //Check the left bound.
            if (myObjectPosition.X < ZooCamera.VisibleBounds.Left - myObjectRad)
            {
                return false;
            }

            //Check the right bound.
            if (myObjectPosition.X > ZooCamera.VisibleBounds.Right + myObjectRad)
            {
                return false;
            }

            //Check the top bound.
            if (myObjectPosition.Y < ZooCamera.VisibleBounds.Top - myObjectRad)
            {
                return false;
            }

            //Check the bottom bound.
            if (myObjectPosition.Y > ZooCamera.VisibleBounds.Bottom + myObjectRad)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Find the screen position from WorldPosition.
        /// 
        /// Make sure to use Transform to get screen position.
        /// </summary>
        public static Vector2 WorldPositionToScreen(Vector2 wPos)
        {
            // Uses the TransformMatrix from the last Update, so the result trails any camera
            // change made since then.
            Vector3 wPosF = Vector3.Transform(new Vector3(wPos.X, wPos.Y, 0), TransformMatrix);
            return new Vector2(wPosF.X, wPosF.Y);
        }

        static Vector2 ScreenPositionToWorld(Vector2 wPos)
        {
            return new Vector2(0, 0);
        }
    }
}
