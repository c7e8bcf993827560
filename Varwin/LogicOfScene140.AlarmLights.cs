/*
 * Each frame, this coroutine turns collection entries 44 and 42 on when both lever.Value and
 * zona_alarm.Value equal 1, and off otherwise. It reads the lever and zona_alarm fields declared
 * elsewhere in the partial class.
 */
using Collections = Varwin.Data.ServerData.Collections;
using WorldObject = Varwin.Data.ServerData.WorldObject;
using UIController = Varwin.Data.ServerData.UIController;
using WorldObjectBehaviour = Varwin.Data.WorldObjectBehaviour;
using Varwin;
using Varwin.Data;
using Varwin.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DateTime = System.DateTime;
using TimeSpan = System.TimeSpan;
using Mathf = UnityEngine.Mathf;
using System.Collections.ObjectModel;


namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {    
        IEnumerator OnSceneStart()
        {
            IBlocklyLogger lg_OnSceneStart = BlocklyLogger.EnterScope("17[M~s5QC2;|nmlyMN}m");
            
            lg_OnSceneStart.Log(".iKY*kXx058)+Z*}^,d3");
            
            // There is no break, so the loop ends only when the coroutine itself is stopped.
            while (true) {
                lg_OnSceneStart.Log("L+iHPDA,vWD9U)|!VdZK");
                // Both values must equal 1. For example, lever 1 with zona_alarm 0 takes the else
                // branch.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(lever.Value, 1)) && VCompare.NotEmpty(VCompare.Equals(zona_alarm.Value, 1)))) {
                    lg_OnSceneStart.Log("q]M2h9fRja~Q3*CE#}sm");
                    Collection.Get(44).Activate();
                    lg_OnSceneStart.Log("i3IAMD!}L8Bu,H,hBco[");
                    Collection.Get(42).Activate();
                } else {
                    lg_OnSceneStart.Log("aoY~?ZmYSU2Ir@VK({{g");
                    // The calls repeat on every frame while the condition holds, not only when it
                    // changes.
                    Collection.Get(44).Deactivate();
                    lg_OnSceneStart.Log(",nNszb~(.7TtUwRZ_:]2");
                    Collection.Get(42).Deactivate();
                }
                // Yielding null waits one frame, so each pass does not block the main thread.
                yield return null;
            }
            
        }
    }
}
