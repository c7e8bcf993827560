/*
 * Sets up scene variables before play and defines coroutines that watch the scene every frame.
 * PrepareScene starts two local coroutines that fill shared variables and a question list. It
 * tracks them with a local counter and yields true only after both have reported done. The other
 * three coroutines loop forever: two poll whether an object is active and then write variables or
 * activate another object, and one prints Pravilno once per real-time second.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Varwin;
using Varwin.Public;

namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
        protected override IEnumerator PrepareScene()
        {
            // Both local coroutines capture this counter. Each start adds one, and each coroutine
            // subtracts one as its last step, so zero means both have finished.
            int runningCoroutinesCounter = 0;

            IEnumerator InitializeVariables()
            {
                IBlocklyLogger scope = BlocklyLogger.EnterScope("Z#3?b{Iv:{a8Qj_BCqH5");
                scope.Log("wNpwVFqoYHH$ExtKi|f]");

                scope.Log("|,hL;mA0G?{FDo3qql7p");
                {
                    vse_zelenie.Value = Collection.GetChildren(Collection.Get(94));
                }
                scope.Log("6-6}2{MnAH$:}|/c#}pQ");
                {
                    vse_oranzhevie_provoda.Value = Collection.GetChildren(Collection.Get(55));
                }
                scope.Log("{7qPC(vtM.MC6z9`NCPH");
                {
                    obshchaya_liniya.Value = Collection.GetChildren(Collection.Get(64));
                }
                scope.Log("foJfv]uOroY#I9Z]+Uv[");
                {
                    // Reads the first element of the list filled two steps earlier, so this line
                    // must stay after that assignment.
                    pervii_ne_aktivirovannii_provod.Value = VList.GetItem(vse_oranzhevie_provoda.Value, 0, false);
                }
                scope.Log("sIs6k@odfUH9/F`nloz[");
                {
                    rozetka_1_DA.Value = Collection.GetChildren(Collection.Get(70));
                }
                scope.Log("B=^r+n_sur;ESMtZI~Gm");
                {
                    rozetka_1_NET.Value = Collection.GetChildren(Collection.Get(71));
                }
                scope.Log("ox1fCZNI-,se0wNsa3CY");
                {
                    sostoyanie.Value = 0;
                }
                scope.Log("DzpDb}sSyEBXGk/-?Duj");
                {
                    uroven.Value = 2;
                }
                scope.Log("+:H*@T#Hlp))i=t`;1?[");
                {
                    oshibki.Value = 0;
                }
                scope.Log("yz`9L%NW,))+%hwF*L2W");
                {
                    nomer_aktivatsii.Value = 1;
                }
                scope.Log("Ntx-^NM8[-^C)AzMBYF9");
                {
                    nomer_dlya_zelenikh.Value = 1;
                }
                scope.Log("fWB%V$g%OKX+UEb667Z|");
                {
                    liniya_sveta.Value = Collection.GetChildren(Collection.Get(139));
                }
                scope.Log("CMC1o)rVz@lf_F,hfBtu");
                {
                    vse_oranzhevie_provoda.Value = Collection.GetChildren(Collection.Get(55));
                }
                scope.Log("s}wJjR}0^TQ3yfSdIq!g");
                {
                    vse_fiolotovie.Value = Collection.GetChildren(Collection.Get(212));
                }
                scope.Log("PwJVZ^f!f6)Gb!i[{QfM");
                {
                    // Depends on vse_fiolotovie being filled just above, and takes its element at
                    // index 0.
                    per_ne_ak_fio.Value = VList.GetItem(vse_fiolotovie.Value, 0, false);
                }
                scope.Log("]hkOf-%sidhTu|~q%+4o");
                {
                    nomer_aktivatsii_fio.Value = 1;
                }
                scope.Log("?rPF#OaE12_,$t5%rj7k");
                {
                    Pravilno.Value = 0;
                }
                BlocklyLogger.ExitScope(scope);
                {   runningCoroutinesCounter--;
                    yield return null;
                }
            }

            IEnumerator InitializeQuestions()
            {
                IBlocklyLogger scope = BlocklyLogger.EnterScope("E;Q]AqUt]UKQ0])2ML-=");
                scope.Log("1~f.9cj|M$]eV2Fz=lvC");

                scope.Log("{G!S0UY,W;w67n8Ctq+.");
                {
                    nomer_voprosa.Value = 1;
                }
                scope.Log("vm.uvsqa_UboP=#VU`@N");
                {
                    // Three question strings followed by a null entry make a four-item list.
                    Vse_voprosi.Value = new List<object>()
                    {
                        "Можно ли монтировать проводку вплотную к окну?",
                        "Допустимо ли проводить монтаж кабеля по диагонали? ",
                        "Стандартная высота установки выключателя 90 см?",
                        null
                    };
                }
                BlocklyLogger.ExitScope(scope);
                {   runningCoroutinesCounter--;
                    yield return null;
                }
            }

            // Unity runs a started coroutine synchronously up to its first yield, and both
            // coroutines decrement before that yield. Counting up before each start keeps the
            // counter from going below zero.
            runningCoroutinesCounter++;
            StartCoroutine(InitializeVariables());
            runningCoroutinesCounter++;
            StartCoroutine(InitializeQuestions());
            // Because of those synchronous runs, the counter is normally already 0 here, so this
            // loop rarely waits a frame.
            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            yield return true;
        }

        private IEnumerator WatchLevelSwitch()
        {
            IBlocklyLogger scope = BlocklyLogger.EnterScope("J~r*z-vbPk1j=L(KJf3t");
            scope.Log("r[HjWVtIgsNLE`g,ZcTQ");
            while (true)
            {
                scope.Log("~@8x4Pa+L]U:BG]*I^S:");
                // Checked every frame. While collection 75 is active, both writes repeat each
                // frame, so any other change to uroven or sostoyanie is overwritten on the next
                // frame.
                if (VCompare.NotEmpty(Collection.Get(75).IsActive()))
                {
                    scope.Log("yP`wQeRwsK)[[[:lximu");
                    uroven.Value = 3;
                    scope.Log("A%%VdW[j^J?A.xxYA,Am");
                    sostoyanie.Value = (-1);
                }
                yield return null;
            }
        }

        private IEnumerator WatchActivation()
        {
            IBlocklyLogger scope = BlocklyLogger.EnterScope("dDVe}pI(hE-[-cYl*;pC");
            scope.Log("[`t#6n#*dkgOU(IOBYt^");
            while (true)
            {
                scope.Log("`=Taf(ku#GX(Q[)P0F!s");
                if (VCompare.NotEmpty(Collection.Get(110).IsActive()))
                {
                    scope.Log("]%6OjgWo=,MW.#!w345^");
                    // Activate is called again on every frame that collection 110 is active, and
                    // nothing here deactivates collection 38.
                    Collection.Get(38).Activate();
                }
                yield return null;
            }
        }

        private IEnumerator LogCorrectAnswers()
        {
            IBlocklyLogger scope = BlocklyLogger.EnterScope("LCQ@m6gA8d.U;wwDiG:s");
            scope.Log("eb]EJEXt8z/]RkU1q},q");
            while (true)
            {
                // WaitForSecondsRealtime ignores Time.timeScale, so the one-second interval still
                // passes when the time scale is zero.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));

                scope.Log("e7.Jn`jU0|mBhM;bu|U5");
                {
                    // Writes the current Pravilno value, which starts at 0 from
                    // InitializeVariables, to the Unity console with a trailing newline.
                    Debug.Log(VString.Concat(Pravilno.Value, Environment.NewLine));
                }
            }
        }
    }
}
