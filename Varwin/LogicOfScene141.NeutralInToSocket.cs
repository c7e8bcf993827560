/*
 * Polls two scene objects once per frame and records in the shared Sf_N_in and Sf_N_roz fields
 * whether each has been used; once both values add up to 156 it activates one object, plays
 * another, pauses for a second and clears both fields so the sequence can run again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;
using Varwin;
using Varwin.WWW;
using Varwin.PUN;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.Types.Varwin_5222613a_ff19_4644_bebf_0e83a7a521a4;

namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        /// <summary>
        /// Runs forever as a coroutine; each pass ends in a yield, so the loop never blocks the
        /// frame.
        /// </summary>
        private IEnumerator NeutralInToSocketLoop()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("{_k6vnL[o@}sae([hBmS");
            logger.Log("Tw:GtU,`(-xk0_ajuAY+");
            while (true) {
                logger.Log("_Iue2TXx^d!mF,FEO;{}");
                if (VCompare.NotEmpty(Collection.Get(34).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().IsUsing())) {
                    logger.Log("oXuQs@df7%aB[!NneprP");
                    Sf_N_in.Value = 150;
                }
                logger.Log("a3xByZ{4.fE$P!Y*v4Pl");
                if (VCompare.NotEmpty(Collection.Get(30).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().IsUsing())) {
                    logger.Log("l1$kN}kxZaepXM)PK}IN");
                    Sf_N_roz.Value = 6;
                }
                logger.Log("xlo0~htNg^8LwF5;GHM(");
                // With both uses recorded, 150 + 6 = 156 triggers the sequence; either value alone
                // does not.
                if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(Sf_N_in.Value, Sf_N_roz.Value), 156))) {
                    logger.Log("w^}1Ga!Xr_kW9p0FqUq|");
                    Collection.Get(14).Activate();
                    logger.Log("0pQ`I,U3nd1ZAjWIMcQ*");
                    ((dynamic)Collection.Get(72)).Play();
                    logger.Log("%B6tJFr+kQOH,U2T*9z.");
                    // Real-time wait, so pausing or scaling game time does not stretch it.
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("WJ`Zf{|x%P6?ytD~E35$");
                    // Resetting both values stops the sequence repeating on the next frame.
                    Sf_N_in.Value = 0;
                    logger.Log("()mw0X8N!=B~P3A^Ak!}");
                    Sf_N_roz.Value = 0;
                }
                // Waits one frame before checking again.
                yield return null;
            }
        }
    }
}
