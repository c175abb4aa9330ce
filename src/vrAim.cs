/*
 * Turns pointer events on a menu item into load requests. Entering the item starts
 * MenuController's loading bar with this item's opcja, and exiting or releasing cancels it. A load
 * therefore happens only if the pointer stays on the item until the bar fills.
 */
using UnityEngine;

using UnityEngine.EventSystems;

public class vrAim : MonoBehaviour, IPointerUpHandler, IPointerDownHandler, IPointerEnterHandler, IEventSystemHandler,IPointerExitHandler {

    /// <summary>
    /// Passed unchanged to PreloadGameVR, where "Menu" and "Restart" select which scene to load.
    /// </summary>
    public string opcja;

    /// <summary>
    /// selecting only gates the debug ray drawn in Update.
    /// </summary>
    bool selecting;
    Ray ray;
    
    public void OnPointerDown(PointerEventData eventData)
    {
    	
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Releasing the pointer cancels a running fill, just as leaving the item does.
        MenuController.instance.CancelPreload();
        selecting = false;
    }

    void Update()
    {
        if (selecting)
        {
            Debug.DrawRay(ray.origin, ray.direction * 20, Color.yellow);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        MenuController.instance.PreloadGameVR(opcja);
        selecting = true;
    }


    public void OnPointerExit(PointerEventData eventData)
    {
        MenuController.instance.CancelPreload();
        selecting = false;
    }
    
}
