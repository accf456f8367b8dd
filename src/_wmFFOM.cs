/// <summary>
/// Each frame, when the ClickedTingTung preference equals 1, plays the assigned clip once at volume
/// 0.9 and clears the flag so it does not repeat.
/// </summary>
[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.AudioSource))]
public class _wmFFOM : UnityEngine.MonoBehaviour {
    
    public UnityEngine.AudioClip _FrenFrenOniMa;
    
    public virtual void Update() {
        if ((UnityEngine.PlayerPrefs.GetInt("ClickedTingTung") == 1)) {
            this.audio.PlayOneShot(this._FrenFrenOniMa, 0.9f);
            UnityEngine.PlayerPrefs.SetInt("ClickedTingTung", 0);
        }
    }
    
    public virtual void Main() {
    }
}
