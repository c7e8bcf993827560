/*
 * Two coroutines poll every frame and share the field test as a step counter. ReadyToWorkLoop
 * fires when object 50 is in use and test is 3: it waits for object 47's Text coroutine, activates
 * object 52 labelled "Завершить", deactivates objects 48 and 50, and raises test to 4.
 * FinishQuizLoop fires when object 52 is in use and test is 4, then deactivates objects 52, 70 and
 * 47.
 */
using System;
using System.Collections;
using Varwin;
using Varwin.PublicSDK;
using Varwin.Core.Behaviours.ConstructorLib;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {
        /// <summary>
        /// The check on test equal to 3 limits this body to the step where test is 3, since the
        /// increment below moves test past it.
        /// </summary>
        private IEnumerator ReadyToWorkLoop()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("MW|n$8o-?jpk?lHT{Tm?");
            logger.Log("Km?dw2+p{)V=AI5+$`:f");
            while (true)
            {
                logger.Log("Ebs)Nf_a~fNW,8}M{OLg");
                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(50).GetBehaviour<InteractionBehaviour>().IsUsing()) && VCompare.NotEmpty(VCompare.Equals(test.Value, 3))))
                {
                    logger.Log(",r09M@lJon3?{`JCb67k");
                    // Yielding the started coroutine holds this loop until the Text call's
                    // coroutine finishes, so object 52 appears only afterwards.
                    yield return StartCoroutine(((dynamic)Collection.Get(47)).Text("Можно приступать к работам"));
                    logger.Log("JjN!o/AAI(J1,a-RWYp7");
                    Collection.Get(52).Activate();
                    logger.Log("g#%$xJ/CPA48Xq}v+;A9");
                    ((dynamic)Collection.Get(52)).SetTextBlockly("Завершить");
                    logger.Log("%p#E8(oP^,$3(r/05C-$");
                    Collection.Get(48).Deactivate();
                    logger.Log(":/{R$(5Z$M9/c=5b0eG]");
                    Collection.Get(50).Deactivate();
                    logger.Log("HcAVw7?!]s9NH[OKpldt");
                    // Setting test to 4 hands control to FinishQuizLoop, which only reacts to object 52
                    // once this step is reached.
                    test.Value = VMath.Sum(test.Value, 1);
                }
                // Yielding null resumes next frame; without it the endless loop would freeze the
                // frame.
                yield return null;
            }
        }

        private IEnumerator FinishQuizLoop()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("lw3C1uvr0vFo3$5Tt8X}");
            logger.Log("(WxxPqPYEKU32CJ*!c?3");
            while (true)
            {
                logger.Log(".0Mm=XnbLLYGJ*s_n1b;");
                // test is not changed here, so it stays 4 after this body runs.
                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(52).GetBehaviour<InteractionBehaviour>().IsUsing()) && VCompare.NotEmpty(VCompare.Equals(test.Value, 4))))
                {
                    logger.Log("{UrAP,%X?EJ2f,[#Jef,");
                    Collection.Get(52).Deactivate();
                    logger.Log("._6^{s9S9;b}C!MA2{8I");
                    Collection.Get(70).Deactivate();
                    logger.Log("R]0yjK4!uA~]T4YE7).?");
                    Collection.Get(47).Deactivate();
                }
                yield return null;
            }
        }
    }
}
