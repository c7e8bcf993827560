/*
 * Each frame, polls two scene objects and sets a counter for each one that is in use. When the two
 * counters sum to 40, it activates one object, plays another, waits one real-time second and
 * resets both counters. The counters persist across frames, so the two uses need not happen
 * together.
 */
using System.Collections;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        public IEnumerator PhaseInToSwitchLoop()
        {
            var logger = BlocklyLogger.EnterScope("@8g@B~n4dBb8FP{.=U(Z");
            logger.Log("/KuMg=(~?Kc=juo5WZ0l");
            // The loop never exits; the closing yield resumes it next frame and keeps it from
            // blocking the main thread.
            while (true)
            {
                logger.Log("/laGCBm/!tP=vVK[ED;)");
                if (VCompare.NotEmpty(((dynamic)Collection.Get(38).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                {
                    logger.Log("#KZd*:gUBHv?)0yE]5)7");
                    Sf_L_in.Value = 30;
                    logger.Log("ckx6T_I$D!m@,]_ZU[gZ");
                    Debug.Log(Sf_L_in.Value);
                }
                logger.Log("tF3g8|XqRrv=INIKK]Ol");
                if (VCompare.NotEmpty(((dynamic)Collection.Get(44).GetBehaviour<InteractionBehaviour>()).IsUsing()))
                {
                    logger.Log("tzB;Tq/lu~bN^#?r4dRT");
                    Sf_L_switch.Value = 10;
                    logger.Log("N0;@-=DrpF-NfEz1ILPv");
                    Debug.Log(Sf_L_switch.Value);
                }
                logger.Log("n=8Mk-8:saOGM8H1dohv");
                // Trace: 30 + 10 = 40, so this fires only after both objects were used. One alone
                // gives 30 or 10.
                if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(Sf_L_in.Value, Sf_L_switch.Value), 40)))
                {
                    logger.Log("6Cd|z2=o@p(7G$7VJeyb");
                    Collection.Get(18).Activate();
                    logger.Log("6!Jv*L7jZuO~@V3d1172");
                    ((dynamic)Collection.Get(72)).Play();
                    logger.Log("oZ_a(t%tgl*BR^#DoQ2g");
                    // This ignores Time.timeScale, and polling pauses during the wait.
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("Ys.0#14]~i+;d6D`LE:g");
                    // Zeroing both means both must be used again to re-trigger.
                    Sf_L_in.Value = 0;
                    logger.Log("z${5sMRriLDxjF35a9:}");
                    Sf_L_switch.Value = 0;
                    logger.Log("wBOmck!qX.cRu(^YDOFw");
                    Debug.Log(Sf_L_in.Value);
                    logger.Log("-`?Hl[.,pkK|+W8@8!mk");
                    Debug.Log(Sf_L_switch.Value);
                }
                yield return null;
            }
        }
    }
}
