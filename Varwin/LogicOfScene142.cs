/*
 * Scene logic that reacts to collision events by checking which numbered objects from Collection
 * are active and then activating others, and that holds a set of scene variables with value-change
 * hooks. Each CollisionHandler opens its own BlocklyLogger scope, logs, tests its condition,
 * activates objects, closes the scope and yields true once. The handlers share state only through
 * the active flags of the objects they read and activate, and through oshibki. So the order in
 * which collisions arrive decides which branches can still run. The value-change coroutines do no
 * work beyond yielding true.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using Varwin;
// ReSharper disable All
namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
      /// <summary>
      /// Scene variables read and written through their Value property; of these, oshibki is the
      /// only one the code here uses, in CollisionHandler3.
      /// </summary>
      private SceneLogic.LogicVariable vse_zelenie;
      private SceneLogic.LogicVariable nomer_voprosa;
      private SceneLogic.LogicVariable Pravilno;
      private SceneLogic.LogicVariable vse_oranzhevie_provoda;
      private SceneLogic.LogicVariable uroven;
      private SceneLogic.LogicVariable Vse_voprosi;
      private SceneLogic.LogicVariable obshchaya_liniya;
      private SceneLogic.LogicVariable nomer_aktivatsii;
      private SceneLogic.LogicVariable pervii_ne_aktivirovannii_provod;
      private SceneLogic.LogicVariable sostoyanie;
      private SceneLogic.LogicVariable nomer_aktivatsii_fio;
      private SceneLogic.LogicVariable per_ne_ak_fio;
      private SceneLogic.LogicVariable oshibki;
      private SceneLogic.LogicVariable liniya_sveta;
      private SceneLogic.LogicVariable nomer_dlya_zelenikh;
      private SceneLogic.LogicVariable vse_fiolotovie;

      /// <summary>
      /// Value-change hook: like every OnValueChanged coroutine in this class, it ignores both
      /// values and finishes after a single yield of true.
      /// </summary>
      private IEnumerator OnValueChanged__vse_zelenie(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__nomer_voprosa(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__Pravilno(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__vse_oranzhevie_provoda(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__uroven(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__rozetka_1_DA(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__Vse_voprosi(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__obshchaya_liniya(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__nomer_aktivatsii(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__pervii_ne_aktivirovannii_provod(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__sostoyanie(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__rozetka_1_NET(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__nomer_aktivatsii_fio(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__per_ne_ak_fio(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__oshibki(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__liniya_sveta(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__nomer_dlya_zelenikh(object oldValue, object newValue)
      {
      
        yield return true;
      }

      private IEnumerator OnValueChanged__vse_fiolotovie(object oldValue, object newValue)
      {
      
        yield return true;
      }

      /// <summary>
      /// Activates objects 44 and 75 only when 38 is active and 42 is inactive. It can succeed
      /// after CollisionHandler2 has activated 38, but not once CollisionHandler4 has activated 42.
      /// </summary>
      IEnumerator CollisionHandler1(object first, object second)
      {
        // The scope is exited after the if block and before the yield, so every log call of this
        // run falls inside it.
        IBlocklyLogger __scope = BlocklyLogger.EnterScope("/=lVlOQR,BYKr;,~Z;V3");
        __scope.Log("yGB?yjJpo./=5w{;,/zR");
        __scope.Log("6Z3p.%-{nHvC4cP/[gi~");
        if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(38).IsActive()) && VCompare.NotEmpty(Collection.Get(42).IsInactive())))
        {
          __scope.Log("0nBo?xCs(ZX89[!}+N/9");
          Collection.Get(44).Activate();
          __scope.Log("4|h646}5Hj-LVqOK~R5C");
          Collection.Get(75).Activate();
        }
        BlocklyLogger.ExitScope(__scope);

        // The coroutine yields only once, after all of its work is done.
        yield return true;
      }

      IEnumerator CollisionHandler2(object first, object second)
      {
        IBlocklyLogger __scope = BlocklyLogger.EnterScope("9C7)2RsBnfFsX!:Q0%yR");
        __scope.Log("|V*E(|rBvFAZD^mW}370");
        __scope.Log(",/-lNhRMBc|nA8m$DQW_");
        // Activates 38 when 29 is active and either 42 is inactive or 110 is active. The 110 test
        // is the only way 38 can still be activated once 42 is on.
        if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(29).IsActive()) && VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(42).IsInactive()) || VCompare.NotEmpty(Collection.Get(110).IsActive()))))
        {
          __scope.Log("EBIT@j,!QjAmfGlR_5a+");
          Collection.Get(38).Activate();
        }
        BlocklyLogger.ExitScope(__scope);

        yield return true;
      }

      IEnumerator CollisionHandler3(object first, object second)
      {
        IBlocklyLogger __scope = BlocklyLogger.EnterScope("Yt388XGDwI0CB7mccT^C");
        __scope.Log("|cYPl}Ls)KK9Y!S(UVK7");
        __scope.Log(",hf=DIc.dr%qIu?9z]9d");
        // The only guard is that 42 is active; nothing records earlier runs. So each such
        // collision activates 40 and 75 again and raises oshibki once more.
        if (VCompare.NotEmpty(Collection.Get(42).IsActive()))
        {
          __scope.Log("~sKbda]d/SHq@erD0vus");
          Collection.Get(40).Activate();
          __scope.Log("b$N8NCB2XQ=09wg$*mz2");
          Collection.Get(75).Activate();
          __scope.Log("=WdnhiDeSU4;oD_@!yZM");
          // VMath.Sum receives the current value and 1, and its result replaces oshibki's Value.
          oshibki.Value = VMath.Sum(oshibki.Value, 1);
        }
        BlocklyLogger.ExitScope(__scope);

        yield return true;
      }

      IEnumerator CollisionHandler4(object first, object second)
      {
        IBlocklyLogger __scope = BlocklyLogger.EnterScope("?D/(2?^t^7vcW74~dDQH");
        __scope.Log("[(Z:#PU#uV)vUV2z7C0Y");
        __scope.Log("Ds|mNx^axaQdI/(p`l?{");
        // Activates 42 only when 29 is active and 38 is still inactive. Example: with 29 active
        // and both 38 and 42 inactive, whichever of this handler and CollisionHandler2 runs first
        // wins. If this one runs first, 42 turns on, so CollisionHandler1 can no longer fire but
        // CollisionHandler3 can.
        if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(29).IsActive()) && VCompare.NotEmpty(Collection.Get(38).IsInactive())))
        {
          __scope.Log("7Xb.;+iR*.K1e{|Dvav+");
          Collection.Get(42).Activate();
        }
        BlocklyLogger.ExitScope(__scope);

        yield return true;
      }
    }
}
