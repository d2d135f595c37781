/*
 * Shows trigger progress in a GUIText: a Player entering shows a capture message, tells the
 * Network-tagged object to add points and clears the text after three seconds, while the other
 * overload counts entries and shows the message once the count passes five.
 */
using System;
using UnityEngine;

[Serializable]
public class bombpoints : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player") {
            Text.text = "Point Controlled";
            // DontRequireReceiver keeps this call from raising an error when no receiver handles
            // the message.
            GameObject.FindWithTag("Network").SendMessage("CaptureFlagAddPoints", SendMessageOptions.DontRequireReceiver);
            Text.text = "Point Controlled";
            yield return new WaitForSeconds(3f);
            Text.text = string.Empty;
        }
    }

    public virtual void OnTriggerEnter(System.Object Collider)
    {
        Text_int += 1;
        Text.text = Text_int.ToString();
        if (Text_int > 5)
            Text.text = "Point Controlled";
    }

    public virtual void Main()
    {
    }

    public GUIText Text;
    public GameObject Cube;
    public GameObject Cube2;
    public GameObject Cube_final;
    public int Text_int;
}
