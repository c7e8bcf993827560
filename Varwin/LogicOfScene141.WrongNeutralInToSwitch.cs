/*
 * Polls two interactive objects every frame and records each one's use by storing a fixed value in
 * the shared fields Sf_N_in and Sf_N_switch. When the two values add up to 270, it activates
 * object 10, plays object 74, waits one real-time second, clears both fields and adds one to
 * WRONG.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections;
using Varwin;
using Varwin.Data;
using Varwin.PUBLIC;
using Varwin.Core.Behaviours.ConstructorLib;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Path = System.IO.Path;
using Varwin.Core.UI;

namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        /// <summary>
        /// The loop has no exit, so the coroutine keeps running until it is stopped.
        /// </summary>
        private IEnumerator WrongNeutralInToSwitchLoop()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("7z[@UABoUH[@r_gJJ?w;");
            logger.Log("B*28O?yLz%@]0CIe/e/*");

            while (true)
            {
                logger.Log("aNMle9k^#5ia95oJ1HO[");
                // Nothing here clears the value on release, so one use stays recorded until the
                // match resets it.
                if (VCompare.NotEmpty(((dynamic)this.Collection.Get(34).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                {
                    logger.Log("ip9[Oy,n9$6sY9k|Ga^z");
                    this.Sf_N_in.Value = 150;
                }
                logger.Log("rb|J9nA+s{-k:EubgTou");
                if (VCompare.NotEmpty(((dynamic)this.Collection.Get(42).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                {
                    logger.Log("YAd%WM+D?pT|yGFa/A*}");
                    this.Sf_N_switch.Value = 120;
                }
                logger.Log("p/mMVWOJ57FaxwK](u_(");
                // Setting both gives 150 + 120 = 270, while either one alone gives only 150 or
                // 120, so this fires only after both objects have been used.
                if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(this.Sf_N_in.Value, this.Sf_N_switch.Value), 270)))
                {
                    logger.Log("2XhxV%H_l)TvjJq=I0R-");
                    this.Collection.Get(10).Activate();
                    logger.Log("+_Hp}xV0rfZ!O!rFLJ=(");
                    ((dynamic)this.Collection.Get(74)).Play();
                    logger.Log("[j$P+S.PA79fHu{Me_T3");
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("PAywMn[?EF8Lzm]it/P[");
                    // Both fields are cleared only after the wait, so the next frames no longer
                    // see 270 and WRONG rises once per match.
                    this.Sf_N_in.Value = 0;
                    logger.Log(",SBs1@IG3Cw(BQ`XSL#J");
                    this.Sf_N_switch.Value = 0;
                    logger.Log("!}*@JmuPWt3yBdryH{$8");
                    this.WRONG.Value = VMath.Sum(this.WRONG.Value, 1);
                }
                // Yielding null waits one frame, which keeps the endless loop from stalling the
                // game.
                yield return null;
            }
        }
    }
}
