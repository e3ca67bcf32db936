/*
 * Opens the URL stored as the ID of whichever TMP link tag the user clicks in the attached text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Helps the TMP text object to hyperlink.
/// </summary>
[RequireComponent(typeof(TextMeshProUGUI))]
public class OpenHyperlink : MonoBehaviour, IPointerClickHandler, IPointerDownHandler
{
    TextMeshProUGUI thisText;

    private void Awake()
    {
        // Get attached component
        thisText = GetComponent<TextMeshProUGUI>();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Hit-tests the click position against the text's link regions, using the camera that
        // registered the press.
        int linkIndex = TMP_TextUtilities.FindIntersectingLink(thisText, eventData.position, eventData.pressEventCamera);
        // -1 means the click landed outside every link.
        if (linkIndex == -1)
        {
            return;
        }

        TMP_LinkInfo linkInfo = thisText.textInfo.linkInfo[linkIndex];
        string linkID = linkInfo.GetLinkID();

        // Links with an empty ID are ignored.
        if (linkID != "")
        {
            // Open the link's address
            Application.OpenURL(linkID);
        }
    }
}
