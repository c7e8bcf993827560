/*
 * Polls every frame until the caller stops it: once object 52 is in use while test equals 1, it
 * swaps object 52 for objects 48 and 50. It then has object 47 show the question "Can a bare wire
 * be touched?" and waits for that display to finish.
 */
using UnityEngine;
using Varwin.Data;
using Varwin.PublicScripts.Reactions;
using System.Collections;
using System.Collections.Generic;
using Varwin.Core.Logic;
using Varwin;
using Varwin.Public;

namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {
        public IEnumerator BareWireQuestionLoop()
        {
            var logger = BlocklyLogger.EnterScope("rqlWZTaN:R9S5-Yo2a2i");
            logger.Log("B]o97NwwSi{$N`biXpC$");
            while (true)
            {
                logger.Log("zw4Q,Z5Q%L?L.S=6;}is");
                // IsUsing is called through dynamic, so it is resolved at run time; both checks
                // must pass.
                if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(52).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.Equals(test.Value, 1))))
                {
                    logger.Log("-H0d@zHK{.4kEP`.CYZN");
                    Collection.Get(52).Deactivate();
                    logger.Log("*)i?u@11KP:F8r9JRYR.");
                    Collection.Get(48).Activate();
                    logger.Log("vFsaw;hkYYvd^C,7,57L");
                    Collection.Get(50).Activate();
                    logger.Log("zkD/LsC=1tu3JcI,MGmJ");
                    // The loop resumes only after the Text coroutine completes.
                    yield return StartCoroutine(((dynamic)Collection.Get(47)).Text("Можно ли касаться оголенного провода?"));
                }
                // Yielding one frame keeps the endless loop from freezing Unity.
                yield return null;
            }
        }
    }
}
