/*
 * Coroutine handlers for scene buttons. The press handler runs Press on object 57, pauses one
 * real-time second, then writes a hint message on object 58. Each release handler runs Release on
 * one of objects 49, 53, 55 or 51, pauses the same second, then clears the text on object 58.
 * Every handler opens a logging scope, logs before each step, and closes the scope after its last
 * step. Each step is awaited, so the next one starts only when the previous one has finished.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 649
namespace Varwin {
    public	partial class LogicOfScene141 : SceneLogic {
        private 
        System.Collections.IEnumerator ButtonPressedHandler5(Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("B%17p-@yl9N3-CAz=sDN");
            logger.Log("2kwv}fu1@)YTYYFJGhC$");
            // Yielding the nested coroutine holds this handler until Press on object 57 has run to
            // its end.
            yield return StartCoroutine(Collection.Get(57).Press());
            logger.Log("($85]*huj7nwK03@fIMz");
            // WaitForSecondsRealtime counts unscaled time, so the one-second pause still lasts one
            // second when the time scale is changed or zero.
            yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1) );
            logger.Log(".3vk?*^byV}L3-c/_tHe");
            // The hint appears only after both the press and the pause have finished.
            yield return StartCoroutine(Collection.Get(58).Text("P.S.: Выключатель должен размыкать фазу") );
            // The logging scope is closed only if the coroutine reaches this line.
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private 
        System.Collections.IEnumerator ButtonReleasedHandler1(Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("ro$tMGy08WxYB+|uT,}G");
            logger.Log("Z-j^#RPYO_9bCkP[zNdm");
            yield return StartCoroutine(Collection.Get(49).Release());
            logger.Log("{bZ=;yv,V-vrpw)}XI`I");
            yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1) );
            logger.Log("rf!GF!:Zm70Rw`nEqTP0");
            // An empty string clears the hint that the press handler put on object 58.
            yield return StartCoroutine(Collection.Get(58).Text("") );
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private 
        System.Collections.IEnumerator ButtonReleasedHandler2(Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("x^%a.Z~S%4*jId=ro!{S");
            logger.Log("1=JEPjuEw8Qm{*4*2@9b");
            // This handler has the same steps as the others, but it releases object 53.
            yield return StartCoroutine(Collection.Get(53).Release());
            logger.Log("Z[YsoS`8Q1IP*{~Sc99l");
            yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1) );
            logger.Log("[YuzqS-+ZM|8KM2UKa,^");
            yield return StartCoroutine(Collection.Get(58).Text("") );
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private 
        System.Collections.IEnumerator ButtonReleasedHandler3(Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("$ba%t}-h/o)MEgP@=CLm");
            logger.Log("bB^0GT2p+;U1VMciz5B6");
            yield return StartCoroutine(Collection.Get(55).Release());
            logger.Log("qk@,EB29#meh9F=AUyD3");
            yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1) );
            logger.Log("K#0GgY2s%Rm_T=#e|..D");
            yield return StartCoroutine(Collection.Get(58).Text("") );
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private 
        System.Collections.IEnumerator ButtonReleasedHandler4(Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("=N{[{zMtkvH/CxS1Lx.N");
            logger.Log("$zmlwb`~D?yqfDtwA^!S");
            // This handler has the same steps as the others, but it releases object 51.
            yield return StartCoroutine(Collection.Get(51).Release());
            logger.Log("fi3a-7mhGJ;gkl%)1).b");
            yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1) );
            logger.Log(",#$b{r~/+q40AF,CjF=n");
            yield return StartCoroutine(Collection.Get(58).Text("") );
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
	}
}
