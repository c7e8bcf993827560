namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        /// <summary>
        /// Polls object 48 once per frame until its button check returns something non-empty, then
        /// runs the wait, scene load and release once and ends.
        /// </summary>
        public System.Collections.IEnumerator BlocklyCoroutine()
        {
            #region Varwin generated

            IBlocklyLogger another_logger_13f8158cbd414035b8b575aac738a851 =
                BlocklyLogger.EnterScope("~6FZuefz~@J8W+iZrj#h");
            another_logger_13f8158cbd414035b8b575aac738a851.Log("pNSq4x)2?7*_[9^,s;fu");

            while (true)
            {
                #region if
                another_logger_13f8158cbd414035b8b575aac738a851.Log("%Yc0~XRsk|,hKd`-iUnC");
                if (VCompare.NotEmpty(((dynamic)Collection.Get(48)).ButtonPressedChecker()))
                {
                    another_logger_13f8158cbd414035b8b575aac738a851.Log("L1I_X[nXe{fLmPr7oEl1");
                    // Realtime wait, so a time scale of zero does not stall it.
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    another_logger_13f8158cbd414035b8b575aac738a851.Log("{GdH-jfnBz$`j|Jz!3T~");
                    yield return null;
                    Scene.Load("18280eec-439a-47f0-9b6a-d02b42d5923d");
                    another_logger_13f8158cbd414035b8b575aac738a851.Log("1f5$aE*E!P|($R9*XTr:");
                    // Release runs after Scene.Load is requested; reordering changes what object
                    // 48 sees.
                    yield return StartCoroutine(((dynamic)Collection.Get(48)).Release());
                    another_logger_13f8158cbd414035b8b575aac738a851.Log("a!j3]~R!Z!:~;vylHWy*");
                    // Scope must close before yield break, or the log scope stays open.
                    BlocklyLogger.ExitScope(another_logger_13f8158cbd414035b8b575aac738a851);
                    yield break;
                }

                #endregion
                // Yielding here keeps the loop to one check per frame; without it the endless loop
                // would freeze the frame.
                yield return null;
            }

            #endregion
        }
    }
}
