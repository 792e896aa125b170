/*
 * Unity runs Start as a coroutine, so the wait holds back only this script, not the scene.
 */
using System;

[System.Serializable]
public class NT_Splash_Fade_NT : UnityEngine.MonoBehaviour {
    #region Methods
    
    public virtual  void  Main (  )  {
    }
    #endregion
    #region Methods
    
    public virtual  System.Collections.IEnumerator  Start (  )  {
        yield return new UnityEngine.WaitForSeconds(3f);
        // The fade runs on Fade.use, so it keeps going after this Start ends.
        Fade.use.StartCoroutine_Auto(Fade.use.Alpha(this.guiTexture, 1f, 0f, 1f));
        yield break;
    }
    #endregion
}
