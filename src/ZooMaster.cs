/*
 * Stores a resource name and turns it into a numeric ID by passing it to the FindId lookup for the
 * resource kind given to Interpret. ID starts at 0 and changes only when Interpret reaches a
 * lookup, so the result depends on what that lookup holds at the moment of the call.
 */
using System;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace TorleVan
{
    public class ZooMaster
    {
        public enum ZooMasterType
        {
            NotSet,   
            Anim,       
            Emitter,    
            Actor,      
            ScreenFx,
            JoypadFx,   
            Sound,     
            Music,  
            Font
        }
        public string Name;
        public int ID;

        public ZooMaster()
        {
            Name = "";
            ID = 0;
        }

        public void Interpret(ZooMasterType type)
        {
            // An empty name skips every lookup and logs nothing, and ID keeps its current value.
            if (Name == "")
            {
                return;
            }
            switch (type)
            {
                // NotSet and any kind without a case only log an error and leave ID unchanged.
                case ZooMasterType.NotSet:
                    ZooDebug.ErrWrite("ZooMaster.Interpret(): Type not set (name: " +Name);
                    break;
                case ZooMasterType.Anim:
                    ID = ZooMAnim.FindId(Name);
                    break;
                case ZooMasterType.Actor:
                    ID = ZooMActor.FindId(Name);
                    break;
                case ZooMasterType.Emitter:
                    ID = ZooMEmitter.FindId(Name);
                    break;
                case ZooMasterType.Font:
                    // Font names resolve through ZooText.FindId, which logs and returns 0 when the
                    // name is missing.
                    ID = ZooText.FindId(Name);
                    break;
                case ZooMasterType.ScreenFx:
                    ID = ZooScreenMfx.FindId(Name);
                    break;
                case ZooMasterType.JoypadFx:
                    ID = ZooJoypad.VibrationFxFindId(Name);
                    break;
                case ZooMasterType.Sound:
                    ID = ZooSound.FindId(Name);
                    break;
                case ZooMasterType.Music:
                    ZooDebug.ErrWrite("ZooMaster.Interpret() Music FindID not added yet");
                    ID = 0;
                    break;
                default:
                    ZooDebug.ErrWrite("ZooMaster.Interpret() Did you forget something???");
                    break;
            }
        }
    }
}
