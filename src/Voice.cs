/*
 * Serializable model of one voice message with its url, length, speech text and read flag; marking
 * it read notifies through NotifyDatumChange only on the first change.
 */
using UnityEngine;


[JsonModel ("voice")]
public class Voice : LiteModelBase {
    
	[ModelField ("url")]
	public string url;

	[ModelField ("time")]
	public float time;

    [ModelField("text_valid")]
    public bool textValid;      // is translate vaild

    [ModelField("text")]
    public string text;         // translate

    [ModelField("readed")]
    public bool readed;         

    public void Clear() {
        url = null;
        time = 0;
        textValid = false;
        text = null;
        readed = false;
    }

    public void SetReaded() {

        if (readed) {
            return;
        }

        readed = true;
        NotifyDatumChange ();
    }

    /// <summary>
    /// Copies length and speech text only; url and readed stay unchanged, and a null source is
    /// ignored.
    /// </summary>
    public void Assign(Voice other) {

        if (other == null) {
            return;
        }

        time = other.time;
        textValid = other.textValid;
        text = other.text;
    }
}
