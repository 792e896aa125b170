/*
 * Unity runs Start as a coroutine, so the four-second wait delays only this object's sound.
 */
using System;

[System.Serializable]
public class NT_WaterfallAudioDelay : UnityEngine.MonoBehaviour {
    #region Methods
    
    public virtual  void  Main (  )  {
    }
    #endregion
    #region Methods
    
    public virtual  System.Collections.IEnumerator  Start (  )  {
        yield return new UnityEngine.WaitForSeconds(4f);
        // Needs an AudioSource component on the same GameObject.
        this.audio.Play();
        yield break;
    }
    #endregion
}
