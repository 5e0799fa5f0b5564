// The engine's part: builds the menu, adds the scripts and runs the clock.
using UnityEngine;
using UnityEngine.UI;
using static System.Console;

// Builds a canvas of UI objects, adds two Ads objects with AdsetusManager and a Panel with
// PanelInstance, and starts the ads. It then steps the clock one second per frame up to 240
// seconds and prints the state of some objects.
var canvas = Child(null, "MenuCanvas");
var text = Child(canvas, "Text");
var logo = Child(canvas, "Logo");
var image = Child(logo, "Image");
Child(logo, "Text").gameObject.AddComponent<Text>();
var start = Child(canvas, "Start");
var contacts = Child(start, "Contacts");
contacts.anchoredPosition = new Vector2(0, -100);
var exit = Child(start, "Exit");
// Items take canvas child indices 3 to 25, after Text, Logo and Start, so as built, index 22 holds
// Item22.
for (int i = 3; i < 26; i++)
{
    Child(canvas, "Item" + i);
}

new GameObject("Ads").AddComponent<AdsetusManager>();
new GameObject("Ads").AddComponent<AdsetusManager>();
new GameObject("Panel").AddComponent<PanelInstance>();
AdsetusManager.Instance.StartAds();
while (Object.time < 240)
{
    Object.Frame(1);
}

WriteLine($"Text shown: {text.gameObject.activeSelf}");
WriteLine($"Logo at {logo.anchoredPosition}, size {logo.sizeDelta}; image at {image.anchoredPosition}, size {image.sizeDelta}");
WriteLine($"Children 22, 23: {canvas.GetChild(22).gameObject.name}, {canvas.GetChild(23).gameObject.name}");
WriteLine($"Contacts shown: {contacts.gameObject.activeSelf}; Exit at {exit.anchoredPosition}");

static RectTransform Child(RectTransform parent, string name)
{
    // The cast holds because every new GameObject gets a RectTransform as its transform.
    var child = (RectTransform)new GameObject(name).transform;
    child.parent = parent;
    return child;
}
