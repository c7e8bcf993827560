/*
 * A coroutine polls two interaction behaviours each frame, setting Sf_G_in to 1 when one is in use
 * and Sf_G_roz to 2 when the other is. When the two values sum to 3, it activates one object,
 * plays another, waits a real-time second and clears both values. A scope logger records each
 * step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Varwin;
using Varwin.Public;
using Varwin.Data;
using System.Linq;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.PUN;
using Scene = Varwin.Data.Scene;
using Zenject;
using VarwinOnlineVRInput;

namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        /// <summary>
        /// Скрипт "GroundInToSocketLoop"
        /// </summary>
        private IEnumerator GroundInToSocketLoop()
        {
            IBlocklyLogger _logger = BlocklyLogger.EnterScope("5B1[tXJ.Sdk[1G#1po{H");
            _logger.Log("5L|Ln+rSLje+*td}cp~U");
            // The loop has no exit, so it runs until the coroutine itself is stopped.
            while (true)
            {
                _logger.Log("1A,+zV}iC.^r^%073}R_");
                if (VCompare.NotEmpty(((dynamic)Collection.Get(36).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                {
                    _logger.Log("ZrC2:Tcm]h#fTz,4g]#a");
                    // Using 1 and 2 lets the sum tell the cases apart: 1+0=1, 0+2=2, and only
                    // 1+2=3 passes the check below.
                    Sf_G_in.Value = 1;
                    _logger.Log("fWdFkFciV)`d]{^nzvP6");
                    Debug.Log(Sf_G_in.Value);
                }
                _logger.Log("RO3bgud8L9/|g$p^N,/C");
                if (VCompare.NotEmpty(((dynamic)Collection.Get(32).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                {
                    _logger.Log("h~!*7eMIUn+_Ue%)pT.`");
                    Sf_G_roz.Value = 2;
                    _logger.Log("Dzd0F-mJ.H2,Xw1?U;X0");
                    Debug.Log(Sf_G_roz.Value);
                }
                _logger.Log("3ze,A^*KFpP,{Tg{fLL5");
                if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(Sf_G_in.Value, Sf_G_roz.Value), 3)))
                {
                    _logger.Log("4)hR?[h$3Top@+_OEIyc");
                    Collection.Get(24).Activate();
                    _logger.Log("Ah2H02uhQ]5k]m-s~?Tc");
                    ((dynamic)Collection.Get(72)).Play();
                    _logger.Log("]kfe[QK?$LK7x,}.!Pcz");
                    // WaitForSecondsRealtime ignores Time.timeScale. While it waits, the loop is
                    // suspended, so no use is recorded.
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    _logger.Log("eoZrCl:K`-jv=hD(CIx$");
                    // After both values are cleared, the sum stays below 3 until both objects are
                    // used again.
                    Sf_G_in.Value = 0;
                    _logger.Log("7f1/j=8(-kca~|GS8D%O");
                    Sf_G_roz.Value = 0;
                    _logger.Log("TDjFO46@^FIM0)[vfiO~");
                    Debug.Log(Sf_G_in.Value);
                    _logger.Log("Ijxic5n6pvcP(OK7w=%a");
                    Debug.Log(Sf_G_roz.Value);
                }
                // Yielding once per pass spreads the polling over frames instead of blocking one.
                yield return null;
            }
        }
    }
}
