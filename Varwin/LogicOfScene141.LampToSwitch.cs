/*
 * Runs a never-ending coroutine that checks two scene objects every frame. Using object 27 sets
 * Sf_L_lamp to 110, and using object 42 sets Sf_N_switch to 120. Once both values are set, the
 * code activates object 16 and plays object 72. It then waits one second and resets both values to
 * 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Behaviours.ConstructorLib.Network;
using Varwin.Core.Behaviours.ConstructorLib.Network.SocketIOMessages;
using Varwin.Public;
using Debug = UnityEngine.Debug;
using Varwin.Logger;
using Varwin;

namespace Varwin
{
    [Serializable]
    public partial class LogicOfScene141 : SceneLogic
    {

        /// <summary>
        /// catchedObj is never read. The loop has no exit, so it runs until whatever started the
        /// coroutine stops it.
        /// </summary>
        [CodeBlock(210, 487, "killEvent", "tsl7+`)-k6%W)Wgv.cw(")]
        public IEnumerator killEvent(object catchedObj)
        {
            // Each Log call with an opaque tag marks the block step about to run in this scope.
            IBlocklyLogger BlocklyFlowUtilsLocalVarStorage = BlocklyLogger.EnterScope("`72ZFJOmw,[ErS*k^g##");
            BlocklyFlowUtilsLocalVarStorage.Log("FmOA{5wRSd:VmRwqYK_k");
            while (true)
            {
                BlocklyFlowUtilsLocalVarStorage.Log("+e1)!^!1a}0XuIzRT0Ur");
                // While object 27 stays in use, the value is rewritten and logged again every
                // frame.
                if (VCompare.NotEmpty(VCompare.IsUsing(Collection.Get(27).GetBehaviour<InteractionBehaviour>())))
                {
                    BlocklyFlowUtilsLocalVarStorage.Log("kkH4dzNtrH=;TLPu%^+N");
                    Sf_L_lamp.Value = 110;
                    BlocklyFlowUtilsLocalVarStorage.Log("~R0-{$_vP(Dn9xl3Ij%H");
                    UnityEngine.Debug.Log(Sf_L_lamp.Value);
                }
                BlocklyFlowUtilsLocalVarStorage.Log("bCBfNn*8^[]BuU*Nx)WR");
                if (VCompare.NotEmpty(VCompare.IsUsing(Collection.Get(42).GetBehaviour<InteractionBehaviour>())))
                {
                    BlocklyFlowUtilsLocalVarStorage.Log("9NWPG{4PO5}c$bu2(R:m");
                    Sf_N_switch.Value = 120;
                    BlocklyFlowUtilsLocalVarStorage.Log("o2%=4!D#%*C$ZzFwO_Wz");
                    UnityEngine.Debug.Log(Sf_N_switch.Value);
                }
                BlocklyFlowUtilsLocalVarStorage.Log("j1oYvsmtknYOb03Ay-Ip");
                // 110 + 120 = 230, so this block runs only when both objects were used since the
                // last reset. One value alone gives 110 or 120 and skips it.
                if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(Sf_L_lamp.Value, Sf_N_switch.Value), 230)))
                {
                    BlocklyFlowUtilsLocalVarStorage.Log("k;?SklnFX2o@_[-)*:=s");
                    Collection.Get(16).Activate();
                    BlocklyFlowUtilsLocalVarStorage.Log("O~I*%Vv}A%(N^Nb1JK7+");
                    ((dynamic)Collection.Get(72)).Play();
                    BlocklyFlowUtilsLocalVarStorage.Log("d,8dUhaxsDrOoE.{v:xy");
                    // The real-time wait ignores Time.timeScale. No use checks run during this
                    // second.
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    BlocklyFlowUtilsLocalVarStorage.Log("}Txm@H_bBR^g~hePZ$Gm");
                    // If both objects are still in use on the next frame, both values return and
                    // the block fires again.
                    Sf_L_lamp.Value = 0;
                    BlocklyFlowUtilsLocalVarStorage.Log("thgKhguCHycA%2YmhhrC");
                    Sf_N_switch.Value = 0;
                    BlocklyFlowUtilsLocalVarStorage.Log("j.=-m]s2f8*P}Pa)I=q?");
                    UnityEngine.Debug.Log(Sf_L_lamp.Value);
                    BlocklyFlowUtilsLocalVarStorage.Log("Qi`A?NUTS_9PDH:64olW");
                    UnityEngine.Debug.Log(Sf_N_switch.Value);
                }
                // Yielding null resumes the loop on the next frame instead of blocking.
                yield return null;
            }
        }
    }
}
