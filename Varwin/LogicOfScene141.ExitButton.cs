namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        /// <summary>
        /// Coroutine that checks the object from Collection.Get(48) once per frame until its
        /// ButtonPressedChecker result is non-empty, then acts on it once and ends.
        /// </summary>
        public System.Collections.IEnumerator ExitButtonLoop()
        {
            #region Varwin generated

            IBlocklyLogger logger =
                BlocklyLogger.EnterScope("~6FZuefz~@J8W+iZrj#h");
            logger.Log("pNSq4x)2?7*_[9^,s;fu");

            while (true)
            {
                #region if
                logger.Log("%Yc0~XRsk|,hKd`-iUnC");
                if (VCompare.NotEmpty(((dynamic)Collection.Get(48)).ButtonPressedChecker()))
                {
                    logger.Log("L1I_X[nXe{fLmPr7oEl1");
                    // WaitForSecondsRealtime ignores Time.timeScale, so this one-second delay
                    // still passes when the game is paused.
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("{GdH-jfnBz$`j|Jz!3T~");
                    yield return null;
                    Scene.Load("18280eec-439a-47f0-9b6a-d02b42d5923d");
                    logger.Log("1f5$aE*E!P|($R9*XTr:");
                    // Waits until the Release coroutine finishes; the following yield break then
                    // ends the loop, so the scene load runs only once.
                    yield return StartCoroutine(((dynamic)Collection.Get(48)).Release());
                    logger.Log("a!j3]~R!Z!:~;vylHWy*");
                    BlocklyLogger.ExitScope(logger);
                    yield break;
                }

                #endregion
                // Yielding each pass spreads the endless loop across frames instead of blocking
                // one.
                yield return null;
            }

            #endregion
        }
    }
}
