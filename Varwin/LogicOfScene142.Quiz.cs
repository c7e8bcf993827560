/*
 * Runs a quiz as an endless coroutine. Each pass shows the question at position nomer_voprosa from
 * Vse_voprosi on object 191, checks whether object 193 or 195 is being used, shows a verdict and
 * advances the counter. For every question except 3, using 193 gives "Неверно" and using 195 gives
 * "Отлично"; question 3 swaps these. When the counter reaches 4, the three objects are
 * deactivated, object 229 plays a sound and the coroutine ends.
 */
#pragma warning disable CS1591

namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
        private System.Collections.IEnumerator QuestionLoop()
        {
            // The logger scope stays open for the whole loop and is closed only on the finishing
            // path, just before yield break.
            var logger = BlocklyLogger.EnterScope("Wpg`0D218Hh)o.oj({6b");
            logger.Log("WI}9LiO^Z^{$%`!!.Xwu");
            while (true)
            {
                logger.Log("_7EO_io-O(MM`rM/.GP^");
                // nomer_voprosa is 1-based, so one is subtracted before indexing the list:
                // question 1 reads item 0.
                yield return StartCoroutine(((dynamic)Collection.Get(191)).Text(VList.GetItem(Vse_voprosi.Value, nomer_voprosa.Value - 1, false)));
                logger.Log("Yb,6Y)W:v3|j/Y5stw*f");
                // Each answer branch waits for its Text coroutine and then one real-time second
                // before incrementing. This keeps the verdict visible, and the pause is not
                // affected by the time scale.
                if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(193).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.NotEquals(nomer_voprosa.Value, 3))))
                {
                    logger.Log(")T9X!}1N~iqgxrKu+1aw");
                    yield return StartCoroutine(((dynamic)Collection.Get(191)).Text("Неверно"));
                    logger.Log("I`FmA[4kgRRU)LHxYst^");
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("Sy`N-TrS}/iv!xY~I2G=");
                    nomer_voprosa.Value = VMath.Sum(nomer_voprosa.Value, 1);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(195).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.NotEquals(nomer_voprosa.Value, 3))))
                {
                    logger.Log(".:abTD.NG1S_PtnADO(Q");
                    yield return StartCoroutine(((dynamic)Collection.Get(191)).Text("Отлично"));
                    logger.Log("swtP3;*:0]HqeUqEJU*S");
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("~G.sY;1Q)[ZpBx{)J_|z");
                    nomer_voprosa.Value = VMath.Sum(nomer_voprosa.Value, 1);
                }

                // This pair is checked after the first pair in the same pass. If the counter has
                // just gone from 2 to 3 and 193 or 195 is still in use, question 3 is judged at
                // once.
                logger.Log("Fx^w2Wg}wJwo4gA%K(M8");
                if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(193).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.Equals(nomer_voprosa.Value, 3))))
                {
                    logger.Log("zzA/my6Q/=RB*bEh!4$.");
                    yield return StartCoroutine(((dynamic)Collection.Get(191)).Text("Отлично"));
                    logger.Log("Y9W(U,=IQY~X]$RK4jbj");
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("=IVNjR_b#qjX|i[lNlv%");
                    nomer_voprosa.Value = VMath.Sum(nomer_voprosa.Value, 1);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(195).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.Equals(nomer_voprosa.Value, 3))))
                {
                    logger.Log("UDzu.-_ATq,6X{ZkY+G*");
                    yield return StartCoroutine(((dynamic)Collection.Get(191)).Text("Неверно"));
                    logger.Log("k/|LySPAK|al::TT(,|5");
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("aOVo[7|1=U37P87v^kA-");
                    nomer_voprosa.Value = VMath.Sum(nomer_voprosa.Value, 1);
                }

                logger.Log("M3:5XZdY;|e=gv#8mefb");
                // Reached once the third question has been answered, which takes the counter from
                // 3 to 4.
                if (VCompare.NotEmpty(VCompare.Equals(nomer_voprosa.Value, 4)))
                {
                    logger.Log("@DI_gvmMgXR?+lVXu0Id");
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("^97{Jq-xh4~A:FV3fA8;");
                    Collection.Get(191).Deactivate();
                    logger.Log("jjq!P$SCDUWuo6!lff%+");
                    Collection.Get(193).Deactivate();
                    logger.Log("F{2p]QSN{3iAU|bt3UHD");
                    Collection.Get(195).Deactivate();
                    logger.Log("wh[;:_)`(bT@}a^*}Y._");
                    StartCoroutine(((dynamic)Collection.Get(229)).PlaySound());
                    logger.Log("sqYR*IPpCah,1G}Ry,Hs");
                    BlocklyLogger.ExitScope(logger);
                    yield break;
                }

                // Waits one frame when the quiz has not ended, so the loop polls once per frame
                // and sends the question text again on every pass.
                yield return null;
            }
        }
    }
}
