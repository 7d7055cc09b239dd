using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.GamerServices;

namespace TorleVan
{
    public static class ZooXbox
    {

        /// <summary>
        /// Keeps the handle of the most recent message box; nothing here reads it.
        /// </summary>
        static IAsyncResult result;

        public static void MessageLocationSet()
        {
        }


        /// <summary>
        /// Show Signin dialogue box and attempt to sign someone in who is signing in to play
        /// </summary>
        public static void ShowSigninDialogue()
        {

            // Show signin dialogue
            Guide.ShowSignIn(1, false);

        }


        /// <summary>
        /// Allow player to purchse the game from the marketplace, if they can
        /// </summary>
        public static void PurchaseGame(PlayerIndex player)
        {

            // check if we can purchase the game
            if (ZooXbox.CanPlayerPurchaseGame(player))
            {
                // The marketplace is shown only once every check in CanPlayerPurchaseGame has
                // passed.
                Guide.ShowMarketplace(player);
            }

        }


        /// <summary>
        /// Check whether a specified player is signed in, and that they are allowed to purchse games from the marketplace
        /// </summary>
        public static bool CanPlayerPurchaseGame(PlayerIndex player)
        {

            // check if a local gamer is playing on behalf of a user
            SignedInGamer localGamer = Gamer.SignedInGamers[player];

            // check if we managed to get a signed in gamer object
            //  If we haven't then the player has not attempted to sign in just yet
            if (localGamer == null)
            {
                // Show signin dialogue
                ShowSigninDialogue();

                // false is returned at once; the sign-in finishes later, and the caller must check
                // again.
                return false;
            }

            // Is the gamer signed into LIVE - which is required to purchase marketplace content
            if (!localGamer.IsSignedInToLive)
            {
                List<string> buttons = new List<string>();
                buttons.Add("Ok");

                // Non-blocking: the box opens and false is returned straight away without waiting
                // for "Ok".
                result = Guide.BeginShowMessageBox(player,
                    "Please Sign In",
                    "You must be signed in to LIVE to purchase Markeplace content.",
                    buttons,
                    0,
                    MessageBoxIcon.Alert,
                    null,
                    null);

                return false;
            }

            // check whether they have the privileges to purchase Marketplace content
            if (!localGamer.Privileges.AllowPurchaseContent)
            {
                List<string> buttons = new List<string>();
                buttons.Add("Ok");

                result = Guide.BeginShowMessageBox(player,
                    "Insufficient Privileges",
                    "This account is not allowed to purchse content from the Marketplace.  Please try another account.",
                    buttons,
                    0,
                    MessageBoxIcon.Alert,
                    null,
                    null);

                return false;
            }

            // They have permission!
            return true;
        }
    }
}
