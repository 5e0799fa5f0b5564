/*
 * Reshapes the menu when this component wakes, finding objects by name: it hides the canvas text,
 * resizes the logo and sets its caption, removes two canvas children by index, and hides Contacts
 * so Exit takes its place.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelInstance : MonoBehaviour
{
    public PanelInstance PanelBefore;
    public GameObject contacts;

    void Start()
    {
    }

    void Awake()
    {
        GameObject.Find("MenuCanvas").transform.FindChild("Text").gameObject.SetActive(false);
        GameObject.Find("Logo").gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(200, 0);
        GameObject.Find("Logo").gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 0);
        GameObject.Find("Logo").gameObject.transform.GetChild(0).gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-150, 0);
        GameObject.Find("Logo").gameObject.transform.GetChild(0).gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(1000, 75);
        GameObject.Find("Logo").transform.FindChild("Text").GetComponent<Text>().text = "Neighbor from Russia";

        // Destroy only takes effect at the end of the frame, so index 23 on the next line still
        // points to the original 24th child.
        Destroy(GameObject.Find("MenuCanvas").transform.GetChild(22).gameObject);
        Destroy(GameObject.Find("MenuCanvas").transform.GetChild(23).gameObject);


        contacts = GameObject.Find("Start").transform.FindChild("Contacts").gameObject;
        // Exit is moved to this saved position so it fills the slot Contacts leaves empty.
        Vector2 contactsPos = contacts.GetComponent<RectTransform>().anchoredPosition;
        contacts.SetActive(false);
        GameObject.Find("Start").transform.FindChild("Exit").gameObject.GetComponent<RectTransform>().anchoredPosition = contactsPos;
    }
}
