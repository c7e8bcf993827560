/*
 * Wires up the scene's behaviour and runs its coroutines. Events registers collision-start
 * handlers between pairs of scene objects, which are looked up in Collection either by numeric id
 * or by a type-name string. The coroutines do three kinds of work: OnSceneStart makes object 240
 * loop its sound and plays it, three AddPoint coroutines each wait for an object to become active
 * and then add one to Pravilno, and two static coroutines evaluate a comparison. Every method
 * brackets its work between BlocklyLogger.EnterScope and ExitScope, passing the returned handle to
 * ExitScope.
 */
using System;
using System.Collections;
using UnityEngine;
using Varwin.Public;

namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
        /// <summary>
        /// Each registration pairs its first object with its second, and a start of collision
        /// between them calls the given handler. Object 53 is the second argument of the first five
        /// registrations.
        /// </summary>
        protected override void Events()
        {
            // The handle returned here is closed by ExitScope at the end, so every registration
            // below runs inside this scope.
            var _blocklyScope = BlocklyLogger.EnterScope(":^Tv)fRk).OoE4KZKZp=");
            {
                var _var1 = Collection.Get(Id: 59);
                var _var2 = Collection.Get(Id: 53);
                // The cast turns the method group into the dispatcher's delegate type, which
                // AddCollisionStartHandler expects as its third argument.
                var _var3 = (CollisionDispatcher.CollisionHandler) CollisionHandler1;
                CollisionDispatcher.AddCollisionStartHandler(_var1, _var2, _var3);
            }
            {
                var _var1 = Collection.Get(Id: 63);
                var _var2 = Collection.Get(Id: 53);
                var _var3 = (CollisionDispatcher.CollisionHandler) CollisionHandler2;
                CollisionDispatcher.AddCollisionStartHandler(_var1, _var2, _var3);
            }
            {
                var _var1 = Collection.Get(Id: 66);
                var _var2 = Collection.Get(Id: 53);
                var _var3 = (CollisionDispatcher.CollisionHandler) CollisionHandler3;
                CollisionDispatcher.AddCollisionStartHandler(_var1, _var2, _var3);
            }
            {
                var _var1 = Collection.Get(Id: 57);
                var _var2 = Collection.Get(Id: 53);
                var _var3 = (CollisionDispatcher.CollisionHandler) CollisionHandler4;
                CollisionDispatcher.AddCollisionStartHandler(_var1, _var2, _var3);
            }
            // From here the zone object is fetched by its type-name string. Argument order varies:
            // the zone comes first against 53 and 100, but second after 176, 137, 233 and 235.
            CollisionDispatcher.AddCollisionStartHandler(Collection.Get(Id: "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), Collection.Get(Id: 53), (CollisionDispatcher.CollisionHandler) CollisionHandler5);
            CollisionDispatcher.AddCollisionStartHandler(Collection.Get(Id: 176), Collection.Get(Id: "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), (CollisionDispatcher.CollisionHandler) CollisionHandler6);
            CollisionDispatcher.AddCollisionStartHandler(Collection.Get(Id: 137), Collection.Get(Id: "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), (CollisionDispatcher.CollisionHandler) CollisionHandler7);
            CollisionDispatcher.AddCollisionStartHandler(Collection.Get(Id: "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), Collection.Get(Id: 100), (CollisionDispatcher.CollisionHandler) CollisionHandler8);
            CollisionDispatcher.AddCollisionStartHandler(Collection.Get(Id: 233), Collection.Get(Id: "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), (CollisionDispatcher.CollisionHandler) CollisionHandler9);
            CollisionDispatcher.AddCollisionStartHandler(Collection.Get(Id: 235), Collection.Get(Id: "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), (CollisionDispatcher.CollisionHandler) CollisionHandler10);
            BlocklyLogger.ExitScope(_blocklyScope);
        }

        /// <summary>
        /// Sets object 240 to looped playback through a dynamic call, then plays its sound.
        /// </summary>
        private IEnumerator OnSceneStart()
        {
            var logger = BlocklyLogger.EnterScope("OKc6cs7Ebuwd9+2BF]yT");
            logger.Log("3h1a:W,VFh}7$eB5Q0@U");
            logger.Log("GXug!K!ebn%7c|poZIWV");
            ((dynamic) Collection.Get(Id: 240)).SetLoopedOption = DynamicValueDictionary.Get("Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3.VarwinAudio.SetLoopedOptions.Looped");
            logger.Log("PbrNiO;=!gacK029P+X#");
            // Yielding the started coroutine suspends this one until PlaySound's coroutine
            // finishes, so ExitScope runs only after that.
            yield return StartCoroutine(((dynamic) Collection.Get(Id: 240)).PlaySound());
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        /// <summary>
        /// Counts a point once object 120 is no longer inactive.
        /// </summary>
        private IEnumerator AddPointWhen120Shows()
        {
            var logger = BlocklyLogger.EnterScope("rk!R46uj/E.{kEZlk!L~");
            logger.Log("LRZAAH_8w/6XyE-3J!sf");
            // WaitWhile re-checks the lambda each frame and fetches object 120 again every time,
            // so the wait ends on the first frame the object is not inactive.
            yield return new WaitWhile(() => DynamicCast.ConvertToBoolean(Collection.Get(Id: 120).IsInactive()));
            logger.Log("^QRu!G-^W8G-T]#@eC/~");
            /* variable setter Pravilno set Pravilno Change */
            Pravilno.Value = VMath.Sum(Pravilno.Value, 1);
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        /// <summary>
        /// Same pattern for object 226. For example, if Pravilno is 2, it becomes 3 after this
        /// coroutine resumes.
        /// </summary>
        private IEnumerator AddPointWhen226Shows()
        {
            var logger = BlocklyLogger.EnterScope("3!(K1r}8/[V~Ow`9^^Wz");
            logger.Log(")2WNdS%IQy(%(p:Jp)?8");
            yield return new WaitWhile(() => DynamicCast.ConvertToBoolean(Collection.Get(Id: 226).IsInactive()));
            logger.Log("egTU*PRc/Fzt+hU1),zF");
            /* variable setter Pravilno set Pravilno Change */
            Pravilno.Value = VMath.Sum(Pravilno.Value, 1);
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        /// <summary>
        /// Same pattern for object 96. Each AddPoint run adds exactly one, so three runs whose
        /// objects all show raise Pravilno by three.
        /// </summary>
        private IEnumerator AddPointWhen96Shows()
        {
            var logger = BlocklyLogger.EnterScope("oSXKNNuNWq9^JbD)J){4");
            logger.Log("VIY2DT}u6zz=3a@_i4r{");
            yield return new WaitWhile(() => DynamicCast.ConvertToBoolean(Collection.Get(Id: 96).IsInactive()));
            logger.Log(",%n^NSC$X6a23pdlE#mf");
            /* variable setter Pravilno set Pravilno Change */
            Pravilno.Value = VMath.Sum(Pravilno.Value, 1);
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        /// <summary>
        /// Evaluates VCompare.NotEmpty on the literal false without keeping the result, then exits
        /// its scope and yields once.
        /// </summary>
        internal static IEnumerator DiscardedCondition()
        {
            var logger = BlocklyLogger.EnterScope("7*~yYY9`]5}(Y6Oy8AmF");
            logger.Log("TNNO]}/x(=k.$hvpLZ;m");
            VCompare.NotEmpty(false);
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        /// <summary>
        /// Writes the result of VCompare.Equals(0, 0) to the Unity console.
        /// </summary>
        internal static IEnumerator LogZeroEqualsZero()
        {
            var logger = BlocklyLogger.EnterScope("5:z}h|HIe`B$E$|Gma3i");
            logger.Log("wITF)T+]G`6wW~,6h:I4");
            Debug.Log(VCompare.Equals(0, 0));
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
    }
}
