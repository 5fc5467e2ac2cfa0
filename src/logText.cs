/*
 * Keeps a UI Text as a log: addText appends lines after a newline, either directly or, in
 * typewriter mode, into a target string that FixedUpdate reveals textSpeed characters per step,
 * trimmed from the front to maxTextLength.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class logText : MonoBehaviour {
    public int textSpeed = 1;
    public int maxTextLength = 100;
    public bool typewriterMode = false;
    private Text thisText;
    private int textIndex;
    private string targetText;
	// Use this for initialization
	void Start () {
        thisText = GetComponent<Text>();
        targetText = thisText.text;
        textIndex = thisText.text.Length;
    }

    void FixedUpdate() {
        if (typewriterMode) {
            for (int i = 0; i < textSpeed; i++) {
                checkTextUpdate();
            }
        }
    }

    private void checkTextUpdate() {
        if (targetText.Length > textIndex) {
            textIndex = textIndex + 1;
            thisText.text = targetText.Substring(0, textIndex);
        }

        if (targetText.Length > maxTextLength) {
            // Keeps the reveal at the same text after the front is cut: with max 100, a
            // 120-character target and textIndex 110, textIndex becomes 90.
            textIndex = System.Math.Max(0, textIndex + maxTextLength - targetText.Length);
            targetText = targetText.Remove(0, targetText.Length - maxTextLength);
            thisText.text = targetText.Substring(0, textIndex);
        }
    }

    public void addText(string str) {
        if (typewriterMode) {
            // Jumping to the old end shows earlier text in full at once, so only the new line is
            // typed.
            textIndex = targetText.Length;
            targetText = targetText + "\n" + str;
        } else {
            thisText.text = thisText.text + "\n" + str;
        }
    }

    public void resetText() {
        thisText.text = string.Empty;
        targetText = thisText.text;
        textIndex = thisText.text.Length;
    }
}
