/// <summary>
/// Types the text field into the attached GUIText one character per delay seconds. Start first
/// appends each addLines entry after a newline, then loops for the object's lifetime. AutoText
/// restarts typing with new text by clearing the display and resetting currentPos.
/// </summary>
[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.GUIText))]
public class _wmAutoText : UnityEngine.MonoBehaviour {
    
    public int currentPos;
    
    public float delay = 0.1f;
    
    public string text = string.Empty;
    
    public string[] addLines;
    
    public virtual System.Collections.IEnumerator Start() {
        foreach (string line in addLines) {
            text = text + "\n" + line;
        }
        while (true) {
            if (currentPos < text.Length) {
                this.guiText.text = this.guiText.text + text[this.currentPos++];
            }
            yield return new UnityEngine.WaitForSeconds(this.delay);
        }
    }
    
    public virtual void Update() {
    }
    
    public virtual void AutoText(string sampleText) {
        this.guiText.text = string.Empty;
        this.currentPos = 0;
        this.text = sampleText;
    }
    
    public virtual void Main() {
    }
}
