/*
 * Builds the table of actor blueprints held in ZooMActor's static MActorArray, using mActorQty as
 * a write cursor that Initialize rewinds to 0 and advances after a blueprint's block of
 * assignments. A block gives one slot its identity (Name, Type, Anim.Name), its look (colour,
 * alpha and alpha change, rotation, scale), its motion figures (SpeedCap, TurnMode, TurnVal), its
 * combat and score numbers, its world-bounds handling, a player action, five emitter name and
 * target-mode pairs, and a group of parent-link settings. Blueprints point at one another through
 * name strings. For example, shooting_star names shooting_star_tail in Emitter1 and explosion_star
 * in KilledEmitter, so renaming a blueprint means updating every string that names it. A
 * blueprint's index comes purely from the order of the blocks, with "default" at index 0 and the
 * powerup effects at the end.
 */
using TorleVan;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace    TorleVan
{
public static partial class 
ZooMActor
{
/// <summary>
/// Initialize takes no arguments and returns nothing; its whole effect is on MActorArray and
/// mActorQty. Each assignment addresses MActorArray[mActorQty], so the cursor value during a block
/// is that blueprint's index. Inserting, removing or moving a block therefore shifts the index of
/// every blueprint below it. References made by name string are not affected by such a shift.
/// MActorArray must have room for as many slots as there are blocks, because nothing here compares
/// mActorQty with its length.
/// </summary>
public static void
Initialize()
{
// Rewinding the cursor makes a repeated call overwrite the same slots from index 0 instead of
// writing after the entries of an earlier run. Without it, a second call would begin at whatever
// count the first call left behind, and the indexes of the second set would all be offset.
mActorQty = 0;

// Register "default" blueprint
MActorArray[mActorQty].Name = "default";
// mActorQty is 0 here, so this block fills slot 0. It is typed Entity with Strength 1,
// InflictDamage 1 and PlayerPoints 100, so it carries combat and score numbers, unlike the Fx
// blueprints in slots 1 to 22 that follow, where all three are 0.
MActorArray[mActorQty].Type = ZooActorType.Entity;
// Anim.Name repeats the blueprint Name here. Further down, several blueprints share one animation
// name: the three explosion_purple sizes, explosion_star_main reusing "explosion_player", and
// explosion_sun reusing "explosion_red".
MActorArray[mActorQty].Anim.Name = "default";
// Color.White has red, green, blue and alpha all at 255. Most blueprints in the table use it. The
// exceptions are explosion_star_main with Color.Yellow, and fx_spark and bullet_wave, whose
// colours are built from channel values.
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
// Alpha starts at 255, the top of the 0 to 255 range, and AlphaChange is 0. Most Fx entries below
// give AlphaChange a negative value between -100 and -550 instead.
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
// The only use of ZooRotateMode.None in the table; the other blueprints use RandomStart, Fixed,
// Facing or Constant.
MActorArray[mActorQty].RotateMode = ZooRotateMode.None;
// The literal 0 has the same value as the MathHelper.ToRadians(0) calls in later blocks. ToRadians
// multiplies its argument by π/180, so the arguments in those later calls are degrees.
MActorArray[mActorQty].RotateVal = 0;
// ScaleInit gets 1.0 twice, and ScaleCap below gets (1.0, 1.0) as well, with ScaleAccel 0 between
// them. Apart from that zero acceleration, every scale figure of this blueprint is 1.
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(1.0f, 1.0f);		       
// Both integer arguments are 500. Only default, planet with (300, 300) and moon_child with (800,
// 800) give SpeedCap two equal nonzero values. comet and moon give it a nonzero lower bound below
// a larger upper one, and the rest start at 0.
MActorArray[mActorQty].SpeedCap.RangeSet(500, 500);  
// Constant turn mode with a TurnVal of (0, 0). The classic asteroids, most bullets and the meteors
// pair the same mode with the same zero pair.
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
// The second argument is the int literal 0 next to a float. TurnVal.RangeSet also receives (0.01f,
// 0.9f) for asteroid_belt, so its second parameter takes a floating-point value, and this int 0
// converts implicitly to 0.0. (0f, 0) is therefore the same pair as (0f, 0f). This mixed form
// recurs in most blocks below.
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 1;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 100; 
// Weighting 0 here. Among the Entity blueprints, the value runs up to 20 for blackhole, and planet
// also has 0.
MActorArray[mActorQty].Weighting = 0;                      
// Bounce as the bounds behaviour. The table uses five values for this field: Bounce, Wrap, Kill,
// Delete and NoAction.
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
// The five emitter slots, Emitter1, Emitter2, EndEmitter, HitEmitter and KilledEmitter, each pair
// a Name string with a TargetMode. This blueprint sets all five modes to None.
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
// The parent settings are five fields: an offset mode, rotate and attract pairs, a kill flag and a
// replacement name. Only asteroid_belt_child, moon_child and meteor_shower_child set a
// ParentOffsetMode other than None, and only they name a blueprint in ParentDeathBecome.
// ParentDeathKill is false in every block of the table.
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// The increment comes after the block's last field, so all of the block's assignments address the
// same slot. Afterwards mActorQty is 1, and the next block writes slot 1.
mActorQty++;

//
// FX
//
// Player Ship
MActorArray[mActorQty].Name = "explosion_player";
// Slot 1, the first Fx blueprint. The explosions in slots 1 to 12 share Strength 0, InflictDamage
// 0, PlayerPoints 0, SpeedCap (0, 0), NoAction bounds and DeleteOffScreen true. They differ in
// animation name, tint, AlphaChange, RotateMode, TurnMode and scale figures.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_player";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
// At -400 against a starting Alpha of 255, the change is larger in magnitude than the whole
// starting value. 255 / 400 = 0.6375, so a linear change at this rate would reach 0 within about
// 0.64 of whatever time unit the rate is measured in.
MActorArray[mActorQty].AlphaChange = -400;                             
// RandomStart pairs with a RotateVal of 0 here. The explosion entries keep RotateVal at 0 whatever
// their RotateMode.
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
// The argument is in degrees. Changing it to 90 would store π/2, about 1.571, because ToRadians
// multiplies by π/180 and returns a float.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
// ScaleInit 1.5 is the largest start among the explosions in slots 1 to 12. It sits below the
// ScaleCap upper value of 5, leaving 3.5 of headroom. explosion_star_main starts at 1.2 and the
// coloured large explosions at 1.0.
MActorArray[mActorQty].ScaleInit.RangeSet(1.5f, 1.5f);
// ScaleAccel 5 matches explosion_huge and the coloured large explosions. The medium and small
// coloured sizes use 3 and 1.
MActorArray[mActorQty].ScaleAccel = 5;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 5f);		       
// SpeedCap (0, 0) is shared by the explosions. The dot blueprints further down use (0, 1000)
// instead, for the reason given in their own comment.
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
// NoAction bounds, together with DeleteOffScreen true on the next line, is the combination used by
// the Fx entries in this table, including the powerup _collect effects.
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 2, the slot explosion_star_main fills next.
mActorQty++;

// Slot 2. Copies slot 1 except for the tint, Color.Yellow, and ScaleInit 1.2 instead of 1.5. It
// reuses the "explosion_player" animation name, so the two blueprints share one Anim.Name under
// different colour and scale settings. No emitter field in the table names this blueprint.
MActorArray[mActorQty].Name = "explosion_star_main";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_player";
// Color.Yellow is (255, 255, 0, 255): full red and green, no blue, full alpha.
MActorArray[mActorQty].Colour.Current = Color.Yellow;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -400;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
// 1.2 against the cap's upper value of 5 leaves 3.8 of headroom, 0.3 more than slot 1.
MActorArray[mActorQty].ScaleInit.RangeSet(1.2f, 1.2f);
MActorArray[mActorQty].ScaleAccel = 5;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 5f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// After this increment mActorQty is 3.
mActorQty++;

// Huge
MActorArray[mActorQty].Name = "explosion_huge";
// Slot 3. The only explosion in slots 1 to 12 with RotateMode Fixed, and its AlphaChange of -350
// has the smallest magnitude among them. 255 / 350 ≈ 0.73, against 0.64 for the -400 entries.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_huge";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -350;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
// Starts at scale 1.0 with accel 5 and cap 5, the same scale figures as the three coloured large
// explosions.
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 5;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 5f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode =  ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 4, where the coloured explosion sizes begin.
mActorQty++;

// Purple
MActorArray[mActorQty].Name = "explosion_purple_large";
// Slot 4, the first of three purple sizes sharing Anim.Name "explosion_purple". Across large,
// medium and small, AlphaChange steps -400, -500, -550; ScaleInit steps 1.0, 0.75, 0.5; ScaleAccel
// steps 5, 3, 1; and the ScaleCap upper value steps 5, 3, 2. A smaller size therefore gets a
// larger alpha change magnitude and a lower scale ceiling.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_purple";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -400;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 5;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 5f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
// TurnMode None for the large size. The medium and small sizes use Constant with a TurnVal of (0,
// 0).
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 5, the medium purple explosion; slot 4's comment shows how its figures step between the
// sizes. The headroom from ScaleInit 0.75 to the cap of 3 is 2.25.
MActorArray[mActorQty].Name = "explosion_purple_medium";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_purple";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
// 255 / 500 = 0.51. Under a linear change, the full 255 would be covered sooner than the large
// size's 0.64.
MActorArray[mActorQty].AlphaChange = -500;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.75f, 0.75f);
MActorArray[mActorQty].ScaleAccel = 3;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 3f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
// Constant turn mode with TurnVal (0, 0) below, where the large sizes use None.
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 6, the small purple explosion. The headroom from ScaleInit 0.5 to the cap of 2 is 1.5,
// against 2.25 for medium and 4.0 for large.
MActorArray[mActorQty].Name = "explosion_purple_small";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_purple";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
// 255 / 550 ≈ 0.46, the shortest of the three purple sizes under a linear change.
MActorArray[mActorQty].AlphaChange = -550;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.50f, 0.50f);
MActorArray[mActorQty].ScaleAccel = 1;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 7 for the red explosions.
mActorQty++;

// Red
MActorArray[mActorQty].Name = "explosion_red_large";
// Slot 7. The three red explosions repeat the purple numbers size for size. They differ only in
// Name and in the shared Anim.Name "explosion_red", which explosion_sun also reuses further down.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_red";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -400;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 5;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 5f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 8, medium red. The figures match explosion_purple_medium in slot 5: AlphaChange -500,
// ScaleInit 0.75, ScaleAccel 3, cap 3, TurnMode Constant.
MActorArray[mActorQty].Name = "explosion_red_medium";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_red";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.75f, 0.75f);
MActorArray[mActorQty].ScaleAccel = 3;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 3f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 9, small red. The figures match explosion_purple_small in slot 6: AlphaChange -550,
// ScaleInit 0.5, ScaleAccel 1, cap 2.
MActorArray[mActorQty].Name = "explosion_red_small";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_red";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -550;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.50f, 0.50f);
MActorArray[mActorQty].ScaleAccel = 1;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 10 for the cyan explosions.
mActorQty++;

// Cyan
MActorArray[mActorQty].Name = "explosion_cyan_large";
// Slot 10. The cyan sizes repeat the purple figures once more, with Anim.Name "explosion_cyan". A
// change to the size steps has to be made in nine blocks to keep the three colours matching.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_cyan";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -400;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 5;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 5f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 11, medium cyan. The figures match slots 5 and 8.
MActorArray[mActorQty].Name = "explosion_cyan_medium";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_cyan";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.75f, 0.75f);
MActorArray[mActorQty].ScaleAccel = 3;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 3f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 12, small cyan. The figures match slots 6 and 9, and after its increment mActorQty is 13,
// where the dot blueprints begin.
MActorArray[mActorQty].Name = "explosion_cyan_small";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_cyan";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -550;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.50f, 0.50f);
MActorArray[mActorQty].ScaleAccel = 1;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Dots 
// 

// Purple
MActorArray[mActorQty].Name = "purple_small";
// Slot 13. The three dot blueprints share RotateMode Facing, AlphaChange -500, ScaleAccel 0,
// ScaleCap (0, 2) and SpeedCap (0, 1000). The Name "purple_small" matches the KilledEmitter of
// both classic_asteroid_small and asteroid_small.
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "purple_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;
// Facing is used by the dots, player_hit, ricochet, explosion_star, fx_spark and every bullet
// except bullet_wave. The explosions use RandomStart or Fixed.
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
// ScaleAccel is 0 here, so the dot's scale figures are just a start of 1.0 and the cap pair (0,
// 2). The cap's upper value of 2 is the same one the small explosions use.
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  // All Dots need a speed to speed up their alpha changes 
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 14.
mActorQty++;

// Cyan
MActorArray[mActorQty].Name = "cyan_small";
// Slot 14, with the same figures as purple_small. Its Name matches the KilledEmitter of comet,
// meteor, moon_child and moon, making it the most-named dot in the table.
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "cyan_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  // All Dots need a speed to speed up their alpha changes 
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Red
MActorArray[mActorQty].Name = "red_small";
// Slot 15, the third dot, with the same figures as slots 13 and 14. No emitter field in the table
// names "red_small".
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "red_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  // All Dots need a speed to speed up their alpha changes 
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 16.
mActorQty++;

//
// Actual FX
// 

// Player Hit
MActorArray[mActorQty].Name = "player_hit";
// Slot 16. It matches the dot figures except for AlphaChange -200, which it shares with
// explosion_star as the smallest magnitude among the Facing effects. 255 / 200 = 1.275, more than
// twice the 0.51 of the dots at -500.
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "player_hit";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -200;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  // All Dots need a speed to speed up their alpha changes 
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Ricochet
MActorArray[mActorQty].Name = "ricochet";
// Slot 17, with the same figures as the dots at AlphaChange -500. The Name "ricochet" matches the
// HitEmitter of bullet_player_a, bullet_player_b and bullet_player_c, and explosion_star uses it
// as its Anim.Name.
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "ricochet";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  // All Dots need a speed to speed up their alpha changes 
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;                  

// Slot 18. The only Fx blueprint with AlphaChange 0, paired with RotateMode RandomStart, SpeedCap
// (0, 0) and TurnMode None. Unlike the dots above, it has no nonzero speed range. No emitter field
// in the table names it.
MActorArray[mActorQty].Name = "ricochet_flash";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "ricochet_flash";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 2f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Shooting Star
MActorArray[mActorQty].Name = "shooting_star_tail";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "shooting_star";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
// Alpha 100 is the only starting alpha below 255 in the table. With AlphaChange -100, the ratio is
// 100 / 100 = 1.0.
MActorArray[mActorQty].Alpha = 100;
MActorArray[mActorQty].AlphaChange = -100;
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
// The only ScaleInit with two different values, 0.3 and 0.8. The ScaleCap upper value of 1 on the
// following line sits above both.
MActorArray[mActorQty].ScaleInit.RangeSet(0.3f, 0.8f);
// The only fractional ScaleAccel, and one of the few negative ones; the powerup _end blueprints
// use -1. Both start values lie between the cap's lower value of 0 and its upper value of 1.
MActorArray[mActorQty].ScaleAccel = -0.2f;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 1f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Sun
MActorArray[mActorQty].Name = "explosion_sun";
// Slot 20. Reuses Anim.Name "explosion_red" but starts at ScaleInit 4.0, the largest start in the
// table, with ScaleCap (0, 10) and ScaleAccel 1. Its Name matches sun's KilledEmitter.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "explosion_red";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -400;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
// The headroom from 4.0 to the cap of 10 is 6.0, more than any of the sized explosions, whose
// largest headroom is 4.0.
MActorArray[mActorQty].ScaleInit.RangeSet(4.00f, 4.00f);
MActorArray[mActorQty].ScaleAccel = 1;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Star
MActorArray[mActorQty].Name = "explosion_star";
// Slot 21. Uses the "ricochet" animation with AlphaChange -200, Facing rotation, ScaleAccel 1 and
// ScaleCap (0, 10). Its Name matches the KilledEmitter of both shooting_star and
// meteor_storm_plus.
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "ricochet";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -200;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 1;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
// Unlike explosion_sun, this entry has a speed range of (0, 1000), as the Facing effects above do.
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 22. It shares explosion_star's rotation, scale, speed and turn figures but uses AlphaChange
// -300 and its own Anim.Name. No emitter field in the table names "fx_spark".
MActorArray[mActorQty].Name = "fx_spark";
MActorArray[mActorQty].Type = ZooActorType.Fx;                                      
MActorArray[mActorQty].Anim.Name = "fx_spark";
// The Color constructor that takes three channels sets alpha to 255. The blueprint's own fade
// still comes from the Alpha and AlphaChange fields below.
MActorArray[mActorQty].Colour.Current = new Color(100, 255, 100);                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -300;                             
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 1;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// After this increment mActorQty is 23, the first PlayerBullet slot.
mActorQty++;

//
// PLAYER BULLETS
//
//
// Classic
MActorArray[mActorQty].Name = "bullet_player_classic";
// Slot 23. PlayerBullet with SpeedCap (0, 2000), the highest upper speed in the table, which the
// three player bullets after it share. It reuses the "bullet_player_a" animation and is the only
// bullet whose bounds behaviour is Wrap.
MActorArray[mActorQty].Type = ZooActorType.PlayerBullet;
MActorArray[mActorQty].Anim.Name = "bullet_player_a";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 2000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
// InflictDamage 1, as for bullet_player_a and bullet_player_b; bullet_player_c raises it to 2.
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Wrap;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Angle;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 24.
mActorQty++;

//
// Laser
MActorArray[mActorQty].Name = "bullet_player_a";
// Slot 24. Same figures as bullet_player_classic apart from the Kill bounds behaviour and the
// HitEmitter name "ricochet", which matches slot 17.
MActorArray[mActorQty].Type = ZooActorType.PlayerBullet;
MActorArray[mActorQty].Anim.Name = "bullet_player_a";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 2000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
// Kill here, Wrap for the classic bullet, and Delete for bullet_player_b and bullet_player_c. The
// four player bullets use three different bounds values.
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Kill;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "ricochet";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Angle;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 25. Same as bullet_player_a apart from its own animation name and Delete as its bounds
// behaviour.
MActorArray[mActorQty].Name = "bullet_player_b";
MActorArray[mActorQty].Type = ZooActorType.PlayerBullet;
MActorArray[mActorQty].Anim.Name = "bullet_player_b";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 2000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Delete;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "ricochet";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Angle;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Cannon
MActorArray[mActorQty].Name = "bullet_player_c";
// Slot 26. Same as bullet_player_b apart from its animation name and InflictDamage 2.
MActorArray[mActorQty].Type = ZooActorType.PlayerBullet;
MActorArray[mActorQty].Anim.Name = "bullet_player_c";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 10f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 2000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 2;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Delete;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "ricochet";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Angle;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Sun
MActorArray[mActorQty].Name = "bullet_sun";
// Slot 27, the first EnemyBullet. Its Name matches sun's HitEmitter, which sun pairs with target
// mode Player. It has SpeedCap (0, 1000), ScaleCap (0, 1) and TurnMode None.
MActorArray[mActorQty].Type = ZooActorType.EnemyBullet;
MActorArray[mActorQty].Anim.Name = "bullet_sun";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 1f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);              
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 1;                        
// PlayerPoints 100 makes it the only bullet in the table with a nonzero points value.
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Saucer
MActorArray[mActorQty].Name = "bullet_saucer";
// Slot 28. An EnemyBullet whose Name matches saucer's Emitter1. Compared with bullet_sun, it has a
// lower speed cap (600 against 1000), higher InflictDamage (3 against 1) and PlayerPoints 0.
MActorArray[mActorQty].Type = ZooActorType.EnemyBullet;
MActorArray[mActorQty].Anim.Name = "bullet_saucer";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;
MActorArray[mActorQty].RotateMode = ZooRotateMode.Facing;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;            
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 1f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 600);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);              
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Wave
MActorArray[mActorQty].Name = "bullet_wave";
// Slot 29. Typed PlayerBullet, but its figures resemble the powerup _collect effects: SpeedCap (0,
// 0), ScaleAccel 15 and a negative AlphaChange. It uses RandomStart rotation, and no emitter field
// in the table names it.
MActorArray[mActorQty].Type = ZooActorType.PlayerBullet;
MActorArray[mActorQty].Anim.Name = "bullet_wave";
// Built from three channels, so, as with fx_spark, the colour's alpha channel is 255. The Alpha
// and AlphaChange fields below are separate values.
MActorArray[mActorQty].Colour.Current = new Color(150, 220, 255);                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -300;
MActorArray[mActorQty].RotateMode = ZooRotateMode.RandomStart;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(0.70f, 0.70f);
// ScaleAccel 15 ties with the powerup _collect effects as the largest in the table.
MActorArray[mActorQty].ScaleAccel = 15;            
// The ScaleCap upper value of 20 is the highest cap in the table; from ScaleInit 0.7, that leaves
// 19.3 of headroom.
MActorArray[mActorQty].ScaleCap.RangeSet(0f, 20f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
// The only PlayerBullet with Indestructible true. The other two blueprints set to true are
// moon_child and meteor_shower.
MActorArray[mActorQty].Indestructible = true;
MActorArray[mActorQty].IndestructibleTimer = 0;
// InflictDamage 500 is by far the largest in the table; the next highest is sun's 50.
MActorArray[mActorQty].InflictDamage = 500;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 30, where the asteroids begin.
mActorQty++;

//
// ASTEROIDS
//
//
// Classic
MActorArray[mActorQty].Name = "classic_asteroid_small";
// Slot 30. The three classic asteroids scale their numbers with size. For small, medium and large:
// RotateVal is 480, 300 and 180 degrees; Strength and InflictDamage are 1, 3 and 6; PlayerPoints
// are 10, 20 and 30; Weighting is 1, 2 and 4.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(480) = 480 × π / 180 ≈ 8.378. ToRadians does not wrap, so the stored value is above
// one full turn of 2π ≈ 6.283.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(480);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 500);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 1;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 10; 
MActorArray[mActorQty].Weighting = 1;                      
// Wrap marks the classic set. The purple set from slot 33 uses Bounce but otherwise copies the
// small and medium figures.
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Wrap;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
// "purple_small" matches slot 13, the purple dot blueprint.
MActorArray[mActorQty].KilledEmitter.Name = "purple_small";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 31, the classic medium asteroid. Its SpeedCap upper value is 400, lower than the 500 of the
// small and large classic sizes.
MActorArray[mActorQty].Name = "classic_asteroid_medium";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_medium";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(300) ≈ 5.236.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(300);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 400);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 20; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Wrap;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "classic_purple_medium";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 32, the classic large asteroid, with the largest Strength, InflictDamage, points and
// Weighting of the three classic sizes.
MActorArray[mActorQty].Name = "classic_asteroid_large";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_large";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(180) = π ≈ 3.142, exactly half a turn.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(180);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
// SpeedCap (0, 500), equal to the small size. The purple large asteroid in slot 35 uses 300.
MActorArray[mActorQty].SpeedCap.RangeSet(0, 500);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 6;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 6;                        
MActorArray[mActorQty].PlayerPoints = 30; 
MActorArray[mActorQty].Weighting = 4;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Wrap;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "classic_purple_large";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Purple
MActorArray[mActorQty].Name = "asteroid_small";
// Slot 33. Same figures as classic_asteroid_small in slot 30, including its KilledEmitter name,
// apart from Bounce in place of Wrap.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(480);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 500);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 1;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 10; 
MActorArray[mActorQty].Weighting = 1;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "purple_small";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 34. Same figures as the classic medium in slot 31, apart from Bounce and its KilledEmitter
// name "purple_medium".
MActorArray[mActorQty].Name = "asteroid_medium";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_medium";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(300);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 400);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 20; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "purple_medium";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 35. Differs from the classic large in slot 32 by Bounce, a SpeedCap upper value of 300
// rather than 500, and KilledEmitter "purple_large".
MActorArray[mActorQty].Name = "asteroid_large";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_large";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(180);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 300);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 6;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 6;                        
MActorArray[mActorQty].PlayerPoints = 30; 
MActorArray[mActorQty].Weighting = 4;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "purple_large";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 36, the largest of the purple set: Strength 14, InflictDamage 10, PlayerPoints 50 and
// Weighting 14, with SpeedCap (0, 300) as for the large size.
MActorArray[mActorQty].Name = "asteroid_huge";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_huge";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(120) ≈ 2.094, the smallest RotateVal among the blueprints with Constant rotation.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(120);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 300);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 14;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 10;                        
MActorArray[mActorQty].PlayerPoints = 50; 
MActorArray[mActorQty].Weighting = 14;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "purple_huge";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 37. The only blueprint using TurnMode SIN, with TurnVal (1, 1). SpeedCap (200, 800) gives
// it a nonzero lower bound. Its KilledEmitter "cyan_small" matches slot 14.
MActorArray[mActorQty].Name = "comet";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "comet";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(600) ≈ 10.472, about 1.67 turns.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(600);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(200, 800);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.SIN;
MActorArray[mActorQty].TurnVal.RangeSet(1f, 1f);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 75; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_small";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 38, where the meteors begin.
mActorQty++;

//
// METEORS
//
//
// Stream
MActorArray[mActorQty].Name = "meteor";
// Slot 38. The Name "meteor" is what meteor_shower_child names in ParentDeathBecome. It has 480
// degrees of RotateVal like the small asteroids, SpeedCap (0, 1000) and NoAction bounds, and gives
// PlayerPoints 100 against Strength 3.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "meteor";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(480);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_small";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Shooting Star
MActorArray[mActorQty].Name = "shooting_star";
// Slot 39. Uses TurnMode ToPlayer with TurnVal (2, 2), the largest TurnVal in the table. It has
// SpeedCap (0, 700), InflictDamage 10 against Strength 3, and PlayerPoints 250.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "shooting_star";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(700) ≈ 12.217, the largest RotateVal in the table.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(700);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 700);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.ToPlayer;
MActorArray[mActorQty].TurnVal.RangeSet(2f, 2f);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 10;                        
MActorArray[mActorQty].PlayerPoints = 250; 
MActorArray[mActorQty].Weighting = 3;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
// Links to slot 19 by name. Angle is also the target mode the player bullets use for their
// HitEmitter.
MActorArray[mActorQty].Emitter1.Name = "shooting_star_tail";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.Angle;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Player;
// Links to slot 21, which meteor_storm_plus also names as its KilledEmitter.
MActorArray[mActorQty].KilledEmitter.Name = "explosion_star";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Asteroid Belt
MActorArray[mActorQty].Name = "asteroid_belt";
// Slot 40. Its Name is what asteroid_belt_child names in ParentDeathBecome. It has ScaleCap (1,
// 1), SpeedCap (0, 700) and TurnMode ToPlayer, with Strength and InflictDamage both 8.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_belt";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(420) ≈ 7.330.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(420);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(1.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 700);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.ToPlayer;
// The pair spans 0.01 to 0.9, a factor of 90 between its values and the widest spread of any
// TurnVal here. planet's (0.7, 1.2) differs by less than a factor of two.
MActorArray[mActorQty].TurnVal.RangeSet(0.01f, 0.9f);                          
MActorArray[mActorQty].Strength = 8;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].InflictDamage = 8;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "red_large";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 41. Matches asteroid_belt field for field except for its Name and the parent settings at
// the end of the block.
MActorArray[mActorQty].Name = "asteroid_belt_child";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "asteroid_belt";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(420);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(1.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 700);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.ToPlayer;
MActorArray[mActorQty].TurnVal.RangeSet(0.01f, 0.9f);                          
MActorArray[mActorQty].Strength = 8;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].InflictDamage = 8;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "red_large";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
// One of the three blueprints with a parent offset mode. This one uses ToParentAngleCurve, with
// ParentRotateVal (0, 0) and ParentAttractVal (0.03, 0.05).
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.ToParentAngleCurve;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.03f, 0.05f);
MActorArray[mActorQty].ParentDeathKill = false;
// "asteroid_belt" matches slot 40, the twin of this blueprint without parent settings.
MActorArray[mActorQty].ParentDeathBecome.Name = "asteroid_belt";
mActorQty++;

//
// Planet
MActorArray[mActorQty].Name = "planet";
// Slot 42. RotateMode Fixed with SpeedCap (300, 300), TurnMode ToPlayer with TurnVal (0.7, 1.2),
// Strength 10 but InflictDamage 1, PlayerPoints 500 and Weighting 0.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "planet";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(1.0f, 1.0f);		       
// Equal lower and upper values of 300; default and moon_child also use equal pairs.
MActorArray[mActorQty].SpeedCap.RangeSet(300, 300);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.ToPlayer;
MActorArray[mActorQty].TurnVal.RangeSet(0.7f, 1.2f);                          
MActorArray[mActorQty].Strength = 10;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].InflictDamage = 1;                        
MActorArray[mActorQty].PlayerPoints = 500; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_large";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 43.
mActorQty++;

// Moon
MActorArray[mActorQty].Name = "moon_child";
// Slot 43. Its ParentDeathBecome names "moon", the next slot. Unlike moon, it is Indestructible
// and has Strength 6 against 2, TurnMode None against ToPlayer, and a fixed SpeedCap (800, 800)
// against (600, 700).
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "moon";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(1.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(800, 800);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 6;
// moon_child, meteor_shower and bullet_wave are the three blueprints with Indestructible true.
MActorArray[mActorQty].Indestructible = true;
MActorArray[mActorQty].InflictDamage = 6;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 1;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
// DeleteOffScreen false, shared with moon and blackhole; the other blueprints set it true.
MActorArray[mActorQty].DeleteOffScreen = false;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_small";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
// OrbitFixed with ParentRotateVal (0.05, 0.05). meteor_shower_child uses OrbitCurve with (60, 90),
// a pair 1200 to 1800 times larger.
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.OrbitFixed;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.05f, 0.05f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "moon";
mActorQty++;

// Slot 44, the blueprint moon_child names. It has SpeedCap (600, 700), ToPlayer with TurnVal (0.2,
// 0.3), and Strength 2.
MActorArray[mActorQty].Name = "moon";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "moon";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(1.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(600, 700);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.ToPlayer;
MActorArray[mActorQty].TurnVal.RangeSet(0.2f, 0.3f);                          
MActorArray[mActorQty].Strength = 2;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].InflictDamage = 6;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 1;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = false;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_small";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 45. Same figures as meteor in slot 38, apart from Indestructible true and KilledEmitter
// "cyan_medium".
MActorArray[mActorQty].Name = "meteor_shower";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "meteor";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(480);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = true;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_medium";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 46. Same as meteor_shower except for Indestructible false and the parent settings.
MActorArray[mActorQty].Name = "meteor_shower_child";
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "meteor";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(480);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "cyan_medium";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
// OrbitCurve with ParentRotateVal (60, 90) and ParentAttractVal (0.10, 0.30), both pairs larger
// than the other two parent-linked blueprints use.
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.OrbitCurve;
// These are plain literals, not passed through ToRadians as RotateVal is, so they are stored as 60
// and 90 rather than converted to radians here.
MActorArray[mActorQty].ParentRotateVal.RangeSet(60f, 90f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.10f, 0.30f);
MActorArray[mActorQty].ParentDeathKill = false;
// "meteor" matches slot 38, the meteor without parent settings.
MActorArray[mActorQty].ParentDeathBecome.Name = "meteor";
mActorQty++;

//
// Blackhole
MActorArray[mActorQty].Name = "blackhole";
// Slot 47. ScaleInit 2.0 with ScaleCap (0, 2), so the start equals the cap's upper value. It has
// SpeedCap (0, 300), TurnMode ToPlayer with TurnVal (0.4, 0.8), and DeleteOffScreen false.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "blackhole";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(300) ≈ 5.236, the same as the medium asteroids.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(300);
MActorArray[mActorQty].ScaleInit.RangeSet(2.00f, 2.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 2.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 300);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.ToPlayer;
MActorArray[mActorQty].TurnVal.RangeSet(0.4f, 0.8f);                          
// Strength 100, InflictDamage 25, PlayerPoints 1000 and, two lines down, Weighting 20, the largest
// Weighting in the table.
MActorArray[mActorQty].Strength = 100;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 25;                        
MActorArray[mActorQty].PlayerPoints = 1000; 
MActorArray[mActorQty].Weighting = 20;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = false;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
// Emitter1 pairs the name "bullet_blackhole" with target mode Random, the only Random mode in the
// table.
MActorArray[mActorQty].Emitter1.Name = "bullet_blackhole";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.Random;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
// EndEmitter and KilledEmitter both name "explosion_blackhole". The powerups instead give these
// two slots different names.
MActorArray[mActorQty].EndEmitter.Name = "explosion_blackhole";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "explosion_blackhole";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Sun
MActorArray[mActorQty].Name = "sun";
// Slot 48. Strength 150 and PlayerPoints 2500 are the largest of both in the table, with
// InflictDamage 50, Weighting 15 and SpeedCap (0, 150).
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "sun";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
// ToRadians(250) ≈ 4.363.
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(250);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 150);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 150;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 50;                        
MActorArray[mActorQty].PlayerPoints = 2500; 
MActorArray[mActorQty].Weighting = 15;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
// HitEmitter names bullet_sun, slot 27, with target mode Player.
MActorArray[mActorQty].HitEmitter.Name = "bullet_sun";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Player;
// KilledEmitter names explosion_sun, slot 20.
MActorArray[mActorQty].KilledEmitter.Name = "explosion_sun";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

//
// Saucer
MActorArray[mActorQty].Name = "saucer";
// Slot 49. RotateMode Fixed, TurnMode None and SpeedCap (0, 200), with Strength 1 but
// InflictDamage 20 and PlayerPoints 250.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "saucer";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 200);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 1;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 20;                        
MActorArray[mActorQty].PlayerPoints = 250; 
MActorArray[mActorQty].Weighting = 1;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
// Emitter1 names bullet_saucer, slot 28, with target mode Player.
MActorArray[mActorQty].Emitter1.Name = "bullet_saucer";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.Player;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.Player;
MActorArray[mActorQty].KilledEmitter.Name = "explosion_saucer";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;
//
// Meteor Storm - New
MActorArray[mActorQty].Name = "meteor_storm_plus";
// Slot 50. Same figures as meteor in slot 38, apart from its own Anim.Name and KilledEmitter
// "explosion_star", slot 21.
MActorArray[mActorQty].Type = ZooActorType.Entity;
MActorArray[mActorQty].Anim.Name = "meteor_storm_plus";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Constant;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(480);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.Constant;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 3;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 3;                        
MActorArray[mActorQty].PlayerPoints = 100; 
MActorArray[mActorQty].Weighting = 2;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "explosion_star";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
// mActorQty becomes 51, where the powerups begin.
mActorQty++;

//
// POWERUPS
//
// Weapon
MActorArray[mActorQty].Name = "pup_weapon";
// Slot 51. The powerups come in threes: a base Powerup, an _end Powerup that the base names as
// EndEmitter, and an _collect Fx that both name as KilledEmitter. The base has AlphaChange 0,
// ScaleAccel 0, SpeedCap (0, 1000) and Bounce.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_weapon";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
// WeaponChange with PlayerActionVal 1 on the next line; the _end blueprint carries the same action
// and value.
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.WeaponChange;
MActorArray[mActorQty].PlayerActionVal = 1;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
// Links to slot 52.
MActorArray[mActorQty].EndEmitter.Name = "pup_weapon_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
// Links to slot 53.
MActorArray[mActorQty].KilledEmitter.Name = "pup_weapon_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 52. Keeps the base's PlayerAction and value but sets AlphaChange -250, ScaleAccel -1 and
// SpeedCap (0, 0). It names no EndEmitter of its own.
MActorArray[mActorQty].Name = "pup_weapon_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_weapon";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
// 255 / 250 = 1.02. This is the smallest negative alpha magnitude among the powerup blueprints;
// the _collect entries use -500.
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
// ScaleAccel -1 runs opposite to the _collect entries' +15. From ScaleInit 1.0, the span down to
// the cap's lower value of 0 is 1.0.
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.WeaponChange;
MActorArray[mActorQty].PlayerActionVal = 1;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_weapon_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 53, typed Fx, with PlayerAction None and NoAction bounds, unlike the two Powerup blueprints
// that name it.
MActorArray[mActorQty].Name = "pup_weapon_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_weapon";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
// The headroom is 5, from 1.0 to the cap of 6, against ScaleAccel 15: 5 / 15 ≈ 0.33. For the
// alpha, 255 / 500 = 0.51. Under linear change at these rates, the scale ceiling is reached first.
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Energy
MActorArray[mActorQty].Name = "pup_energy";
// Slot 54. Same layout as pup_weapon, with EnergyChange as the action and PlayerActionVal 5.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_energy";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.EnergyChange;
// The _end blueprint in slot 55 carries EnergyChange 3 instead of 5. This makes energy the only
// powerup whose base and _end values differ.
MActorArray[mActorQty].PlayerActionVal = 5;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "pup_energy_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_energy_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 55, named by pup_energy's EndEmitter.
MActorArray[mActorQty].Name = "pup_energy_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_energy";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.EnergyChange;
// 3 here, against 5 on the base in slot 54.
MActorArray[mActorQty].PlayerActionVal = 3;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_energy_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 56, the energy collect effect, with the same figures as pup_weapon_collect apart from its
// names.
MActorArray[mActorQty].Name = "pup_energy_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_energy";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Points Big
MActorArray[mActorQty].Name = "pup_points_big";
// Slot 57. Points action with PlayerActionVal 1000. The PlayerPoints field stays 0, so this
// powerup's value lives in PlayerActionVal alone.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_points_big";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.Points;
MActorArray[mActorQty].PlayerActionVal = 1000;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "pup_points_big_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_points_big_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 58, repeating the Points value of 1000.
MActorArray[mActorQty].Name = "pup_points_big_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_points_big";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.Points;
MActorArray[mActorQty].PlayerActionVal = 1000;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_points_big_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 59, the collect effect for the big points powerup.
MActorArray[mActorQty].Name = "pup_points_big_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_points_big";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Multiper
MActorArray[mActorQty].Name = "pup_multiplier";
// Slot 60. MultiplierChange with PlayerActionVal 1.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_multiplier";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.MultiplierChange;
MActorArray[mActorQty].PlayerActionVal = 1;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "pup_multiplier_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_multiplier_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 61, repeating MultiplierChange 1.
MActorArray[mActorQty].Name = "pup_multiplier_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_multiplier";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.MultiplierChange;
MActorArray[mActorQty].PlayerActionVal = 1;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_multiplier_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 62, the multiplier collect effect.
MActorArray[mActorQty].Name = "pup_multiplier_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_multiplier";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Ring
MActorArray[mActorQty].Name = "pup_ring";
// Slot 63. SmartBombQtyChange with PlayerActionVal 1.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_ring";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.SmartBombQtyChange;
MActorArray[mActorQty].PlayerActionVal = 1;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "pup_ring_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_ring_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 64, repeating SmartBombQtyChange 1.
MActorArray[mActorQty].Name = "pup_ring_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_ring";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.SmartBombQtyChange;
MActorArray[mActorQty].PlayerActionVal = 1;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_ring_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 65, the ring collect effect.
MActorArray[mActorQty].Name = "pup_ring_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_ring";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Shield
MActorArray[mActorQty].Name = "pup_shield";
// Slot 66. ShieldSet action, with the largest PlayerActionVal among the powerups.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_shield";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.ShieldSet;
// 1000 * 10 is a constant expression that the compiler folds to 10000, ten times pup_points_big's
// Points value.
MActorArray[mActorQty].PlayerActionVal = 1000 * 10;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "pup_shield_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_shield_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 67, repeating ShieldSet 10000.
MActorArray[mActorQty].Name = "pup_shield_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_shield";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.ShieldSet;
MActorArray[mActorQty].PlayerActionVal = 1000 * 10;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_shield_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 68, the shield collect effect.
MActorArray[mActorQty].Name = "pup_shield_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_shield";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Points Small
MActorArray[mActorQty].Name = "pup_points_small";
// Slot 69. Points action with PlayerActionVal 100, a tenth of pup_points_big's 1000.
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_points_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = 0;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 0;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 1000);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.Points;
MActorArray[mActorQty].PlayerActionVal = 100;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "pup_points_small_end";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_points_small_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 70, repeating the Points value of 100.
MActorArray[mActorQty].Name = "pup_points_small_end";
MActorArray[mActorQty].Type = ZooActorType.Powerup;
MActorArray[mActorQty].Anim.Name = "pup_points_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -250;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = -1;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 1.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.Bounce;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.Points;
MActorArray[mActorQty].PlayerActionVal = 100;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "pup_points_small_collect";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
mActorQty++;

// Slot 71, the last blueprint Initialize writes, the collect effect for the small points powerup.
MActorArray[mActorQty].Name = "pup_points_small_collect";
MActorArray[mActorQty].Type = ZooActorType.Fx;
MActorArray[mActorQty].Anim.Name = "pup_points_small";
MActorArray[mActorQty].Colour.Current = Color.White;                 
MActorArray[mActorQty].Colour.Mode = ZooColour.ColourMode.None;
MActorArray[mActorQty].Alpha = 255;
MActorArray[mActorQty].AlphaChange = -500;                                               
MActorArray[mActorQty].RotateMode = ZooRotateMode.Fixed;
MActorArray[mActorQty].RotateVal = MathHelper.ToRadians(0);
MActorArray[mActorQty].ScaleInit.RangeSet(1.00f, 1.00f);
MActorArray[mActorQty].ScaleAccel = 15;          
MActorArray[mActorQty].ScaleCap.RangeSet(0.0f, 6.0f);		       
MActorArray[mActorQty].SpeedCap.RangeSet(0, 0);  
MActorArray[mActorQty].TurnMode = ZooActorTurnMode.None;
MActorArray[mActorQty].TurnVal.RangeSet(0f, 0);                          
MActorArray[mActorQty].Strength = 0;
MActorArray[mActorQty].Indestructible = false;
MActorArray[mActorQty].IndestructibleTimer = 0;
MActorArray[mActorQty].InflictDamage = 0;                        
MActorArray[mActorQty].PlayerPoints = 0; 
MActorArray[mActorQty].Weighting = 0;                      
MActorArray[mActorQty].WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;                                    
MActorArray[mActorQty].DeleteOffScreen = true;
MActorArray[mActorQty].PlayerAction = ZooActorPlayerAction.None;
MActorArray[mActorQty].PlayerActionVal = 0;
MActorArray[mActorQty].Emitter1.Name = "";
MActorArray[mActorQty].Emitter1TargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].Emitter2.Name = "";
MActorArray[mActorQty].Emitter2TargetMode = ZooActorTargetMode.None;                                                
MActorArray[mActorQty].EndEmitter.Name = "";
MActorArray[mActorQty].EndEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].HitEmitter.Name = "";
MActorArray[mActorQty].HitEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].KilledEmitter.Name = "";
MActorArray[mActorQty].KilledEmitterTargetMode = ZooActorTargetMode.None;
MActorArray[mActorQty].ParentOffsetMode = ZooActorParentMode.None;
MActorArray[mActorQty].ParentRotateVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentAttractVal.RangeSet(0.00f, 0.00f);
MActorArray[mActorQty].ParentDeathKill = false;
MActorArray[mActorQty].ParentDeathBecome.Name = "";
}




}
}
