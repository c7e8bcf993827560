/*
 * Two collision coroutines and the scene's Setup. Each handler checks whether the second collided
 * object equals Collection item 236 or, failing that, item 238. On a match it activates one item
 * and deactivates two others, one of which is the matched item. The two handlers differ only in
 * which extra item they deactivate: 233 in the first, 235 in the second. Setup subscribes a
 * handler to the ValueChanged event of each scene variable, then starts the scene's coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
        #region Methods
        IEnumerator CollisionHandler9(object first, object second)
        {
            // The scope opened here is closed by ExitScope at the end. No branch returns early, so
            // every path reaches that call.
            var blocklyLogger = BlocklyLogger.EnterScope("XtP_4[gp!`C`v$b+4-on");
            blocklyLogger.Log("M8QHsIz{W/i?@*hxG;]F");
            blocklyLogger.Log("?ucV,CG%mK$Fsv!2ALWW");
            // Casting second to dynamic means the VCompare.Equals overload is chosen at run time
            // from the object's actual type. Item 236 is tested first, so 238 is only checked when
            // this test fails, and at most one branch runs per collision.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(236), (dynamic)second)))
            {
                blocklyLogger.Log(")?Snxkl[Cy}z7_fU-[Hr");
                (Collection.Get(228)).Activate();
                blocklyLogger.Log("s$@J{R37-`$k0[:m6di-");
                (Collection.Get(233)).Deactivate();
                blocklyLogger.Log("[!BBE1tiLkca*`5*ln{2");
                (Collection.Get(236)).Deactivate();
            }
            else
            {
                if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(238), (dynamic)second)))
                {
                    blocklyLogger.Log("d_wM|RQQ2];Ma8l+q]A2");
                    (Collection.Get(231)).Activate();
                    blocklyLogger.Log("Ik5Ek?VYes;(m/|acj|-");
                    (Collection.Get(233)).Deactivate();
                    blocklyLogger.Log(")Ay4Y9vMncCnX6g%yix2");
                    (Collection.Get(238)).Deactivate();
                }
            }

            BlocklyLogger.ExitScope(blocklyLogger);
            // This single yield ends the coroutine. All the checks and activations above run
            // during its first step.
            yield return true;
        }

        /// <summary>
        /// Same flow as CollisionHandler9, except that both branches deactivate item 235 instead of
        /// 233.
        /// </summary>
        IEnumerator CollisionHandler10(object first, object second)
        {
            var blocklyLogger = BlocklyLogger.EnterScope("hj3Tp+cqQ^!d}AdJEk9L");
            blocklyLogger.Log("Y:44G=gOEci@40^o4hIm");
            blocklyLogger.Log("!3NKgloCEa-Rn,H40wJy");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(236), (dynamic)second)))
            {
                blocklyLogger.Log("kH*o^%/g9SJc1sQ:`jd#");
                (Collection.Get(228)).Activate();
                blocklyLogger.Log("P%a[O1?AK@E}xv,3/iKG");
                (Collection.Get(235)).Deactivate();
                blocklyLogger.Log("75{4elfv-m-rC7m7e_9H");
                (Collection.Get(236)).Deactivate();
            }
            else
            {
                if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(238), (dynamic)second)))
                {
                    blocklyLogger.Log("N@;#1?4+3Jj8@Bl-p.ow");
                    (Collection.Get(231)).Activate();
                    blocklyLogger.Log("j7)4q:ZCJ^)?v03sq52D");
                    (Collection.Get(235)).Deactivate();
                    blocklyLogger.Log("/~vpz!XYMd1,Sm1G$S#2");
                    (Collection.Get(238)).Deactivate();
                }
            }

            BlocklyLogger.ExitScope(blocklyLogger);
            yield return true;
        }


        /// <summary>
        /// Left empty, so switching to VR has no effect on this scene's logic.
        /// </summary>
        protected override void OnPlatformModeChangedToVr()
        {
        }
        protected override void OnPlatformModeChangedToDesktop()
        {
        }

        protected override void Setup()
        {
            // The subscriptions are made before any coroutine starts below, so a value change
            // raised by a starting coroutine reaches its handler.
            vse_zelenie.ValueChanged += OnValueChanged__vse_zelenie;

            nomer_voprosa.ValueChanged += OnValueChanged__nomer_voprosa;

            Pravilno.ValueChanged += OnValueChanged__Pravilno;

            vse_oranzhevie_provoda.ValueChanged += OnValueChanged__vse_oranzhevie_provoda;

            uroven.ValueChanged += OnValueChanged__uroven;

            rozetka_1_DA.ValueChanged += OnValueChanged__rozetka_1_DA;

            Vse_voprosi.ValueChanged += OnValueChanged__Vse_voprosi;

            obshchaya_liniya.ValueChanged += OnValueChanged__obshchaya_liniya;

            nomer_aktivatsii.ValueChanged += OnValueChanged__nomer_aktivatsii;

            pervii_ne_aktivirovannii_provod.ValueChanged += OnValueChanged__pervii_ne_aktivirovannii_provod;

            sostoyanie.ValueChanged += OnValueChanged__sostoyanie;

            rozetka_1_NET.ValueChanged += OnValueChanged__rozetka_1_NET;

            nomer_aktivatsii_fio.ValueChanged += OnValueChanged__nomer_aktivatsii_fio;

            per_ne_ak_fio.ValueChanged += OnValueChanged__per_ne_ak_fio;

            oshibki.ValueChanged += OnValueChanged__oshibki;

            liniya_sveta.ValueChanged += OnValueChanged__liniya_sveta;

            nomer_dlya_zelenikh.ValueChanged += OnValueChanged__nomer_dlya_zelenikh;

            vse_fiolotovie.ValueChanged += OnValueChanged__vse_fiolotovie;

            // Each coroutine runs independently, so the order in which they start does not
            // order their later work.
            StartCoroutine(WatchLevelSwitch());
            StartCoroutine(WatchActivation());
            StartCoroutine(LogCorrectAnswers());
            StartCoroutine(OnSceneStart());
            StartCoroutine(AddPointWhen120Shows());
            StartCoroutine(AddPointWhen226Shows());
            StartCoroutine(AddPointWhen96Shows());
            StartCoroutine(DiscardedCondition());
            StartCoroutine(LogZeroEqualsZero());
            // The object initializer sets owner before StartCoroutine first advances the loop, so
            // the loop's first step already has this scene as its owner.
            StartCoroutine(new ResultLoop(0) { owner = this });
            StartCoroutine(QuestionLoop());
        }
        #endregion
    }
}
