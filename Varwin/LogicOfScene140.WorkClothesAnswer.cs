/*
 * Checks once per frame, without end, whether object 48's InteractionBehaviour is in use while the
 * shared field test holds 0. When that happens it activates 52, deactivates 48 and 50, waits for
 * 47's text coroutine, relabels 52 and increments test. do_test only opens and closes a log scope.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using VarwinCore;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {
        private IEnumerator WorkClothesAnswerLoop()
        {
            IBlocklyLogger ____currentLogScope = BlocklyLogger.EnterScope("jN*HfO.bdlHXrXP[!v4p");
            ____currentLogScope.Log("{cbX4(x}lxanwpOK7a@$");

            while (true)
            {
                ____currentLogScope.Log("oy*N=yLB)cW*aUAT)6E2");

                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(48).GetBehaviour<InteractionBehaviour>().IsUsing()) && VCompare.NotEmpty(VCompare.Equals(test.Value, 0))))
                {
                    ____currentLogScope.Log("Xa/lM{=(G-CQsFp(p(x+");
                    Collection.Get(52).Activate();
                    ____currentLogScope.Log("wO%ON@.UjR}MB0080v9G");
                    Collection.Get(48).Deactivate();
                    ____currentLogScope.Log("qS24@D%YNz#e_9HF3#*%");
                    Collection.Get(50).Deactivate();
                    ____currentLogScope.Log("z$y!5^J*dc:qvd*~*#ph");
                    // Waits for the text coroutine to finish before relabeling 52.
                    yield return StartCoroutine(Collection.Get(47).Text("Отлично!"));
                    ____currentLogScope.Log("dYaw(D.#s(5~HWAj;AJ+");
                    Collection.Get(52).SetTextBlockly("Далее");
                    ____currentLogScope.Log("[wfcp$o(r!xfrA(D)^dU");
                    test.Value = VMath.Sum(test.Value, 1);
                }

                // Yields one frame so the endless loop does not block Unity's main thread.
                yield return null;
            }
        }

        private IEnumerator do_test()
        {
            IBlocklyLogger ____currentLogScope = BlocklyLogger.EnterScope("3$>i#U()f|bCwn)oHf,[");
            BlocklyLogger.ExitScope(____currentLogScope);
            yield break;
        }
    }
}
