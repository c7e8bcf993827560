/*
 * Polls two interactive objects each frame, records each one's use as a fixed value in a shared
 * field, and fires a one-time reaction once both have been used. Use of object 34 sets Sf_N_in to
 * 150 and use of object 25 sets Sf_N_lamp to 8. When the two add up to 158, object 12 is
 * activated, object 72 plays, and after one real-time second both fields are cleared so the check
 * re-arms.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.ET;
using Varwin.Models.Data.ET;
using Varwin.ET.ETLib.StandardMethods;
using Varwin.Data;
using Varwin.PublicRequestResponse;
using Varwin.Public;
using Varwin.Types.Refactored;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        private IEnumerator<object> NeutralInToLampLoop(object param)
        {
            using (var _varwin_logger = BlocklyLogger.EnterScope("rRgI6b.RojU:D`Oi(Y71"))
            {
                _varwin_logger.Log("x(uxyh/7W$W0//F%QX*0");
                // The loop never exits on its own, so it lasts until the coroutine is stopped.
                while (true)
                {
                    _varwin_logger.Log("y4[u3wafV|bb}g^E$=lN");
                    if (VCompare.NotEmpty(((dynamic)Collection.Get(34).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                    {
                        _varwin_logger.Log("Id+Cb%_b}[1Kyn@iwFN*");
                        // The value stays set after use ends, until the reset below.
                        Sf_N_in.Value = 150;
                    }
                    _varwin_logger.Log("pjVKSJe$Z.n=^WI4,c2O");
                    if (VCompare.NotEmpty(((dynamic)Collection.Get(25).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                    {
                        _varwin_logger.Log("f%}NGQcjPDFajO32fY:b");
                        Sf_N_lamp.Value = 8;
                    }
                    _varwin_logger.Log("-f=+XCzR$pHIXLJd$Ptb");
                    // Once both fields are set, 150 + 8 = 158 and this branch runs.
                    if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(Sf_N_in.Value, Sf_N_lamp.Value), 158)))
                    {
                        _varwin_logger.Log("PTJ8tW18L5s0=c7:ku[*");
                        Collection.Get(12).Activate();
                        _varwin_logger.Log("_:E!u1@7L`e;t7Y[C;1s");
                        ((dynamic)Collection.Get(72)).Play();
                        _varwin_logger.Log("w/ro~5zU+ZgMKapwl^2r");
                        // WaitForSecondsRealtime ignores Time.timeScale, and no use checks run
                        // during this second.
                        yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                        _varwin_logger.Log("w5kt!`L{Y-y#n`eIaXyY");
                        // Without clearing both fields, the sum would stay 158 and the reaction
                        // would repeat every frame.
                        Sf_N_in.Value = 0;
                        _varwin_logger.Log("]=E10ob_hOGfXcz7UIl,");
                        Sf_N_lamp.Value = 0;
                    }
                    // Yielding null resumes the loop on the next frame instead of spinning within
                    // one.
                    yield return null;
                }
            }
        }
    }
}
