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
        yield return new UnityEngine.WaitForSeconds((float)3);
        // The fade runs on Fade.use, so it keeps going after this Start ends.
        Fade.use.StartCoroutine_Auto(Fade.use.Alpha((UnityEngine.Object)this.guiTexture, 1f, (float)0, 1f));
        yield break;
    }
    #endregion
}
