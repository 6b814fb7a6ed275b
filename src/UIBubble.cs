/*
 * A single text bubble: Setup shows the text with a show animation and schedules Hide three
 * seconds later, restarting that countdown on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIBubble : MonoBehaviour
{
    private static UIBubble instance;
    public static UIBubble Instance
    {
        get
        {
            // Falls back to a scene search when read before any Awake has set the instance.
            if(instance == null)
            {
                instance = FindObjectOfType<UIBubble>();
            }
            return instance;
        }
    }
    public Text tfText;

    public Animation anim;

    private void Awake()
    {
        instance = this;
    }

    public void Setup(string content)
    {
        anim.Play("ShowBubble");
        tfText.text = content;

        // Hide is looked up by name, so renaming it breaks this silently.
        CancelInvoke("Hide");
        Invoke("Hide", 3f);
    }

    void Hide()
    {
        anim.Play("HideBubble");
    }
}
