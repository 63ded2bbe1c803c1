using UnityEngine;

/// <summary>
/// Unity only sends the OnMouse events used here to objects that have a collider.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
// Used for functionality of Mouse Tap And Drag Operation
public class TapDrag : MonoBehaviour
{
    public bool IsDragAble; // Used to drag object
    public bool IsClickAble; // Used to Make Objects Clickable
    Vector3 screenPoint;
    Vector3 offset;
    Vector3 oldPosition;
    Vector3 dragScale;

    string objLayer;

    //Will Be called when mouse opearetion will begin on this object
    public virtual void OnMouseDown()
    {
        // Storing the old position to the last position
        oldPosition = gameObject.transform.position;
        // The scale is saved on every press, because OnMouseUp resets clickable objects to it too,
        // not only draggable ones.
        dragScale = transform.localScale;
        if (IsDragAble)
        {
            DraggingLayerSet();
            transform.localScale = new Vector3(dragScale.x + .1f, dragScale.y + 0.1f, dragScale.z);
            // assigning oldPosition to the current position when user Click it
            oldPosition = gameObject.transform.position;
            // screenPoint is never assigned, so z is 0. The offset keeps the object from jumping
            // to the cursor when the drag starts.
            offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        }
    }

    //Will Be Called when mouse key is pressed took time dragging
    private void OnMouseDrag()
    {
        // moving object with the mouse
        if (IsDragAble)
        {
            Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
            // Lifts the object 20 pixels above the pointer so a finger does not hide it.
            pos.y += 20;
            Vector3 newPosition = Camera.main.ScreenToWorldPoint(pos) + offset;
            // updating the position of the gameObject
            transform.position = newPosition;
        }
    }

    //Will be called when mouse Clicking is released
    //Virtual Function could be overloaded in the inherited class
    public virtual void OnMouseUp()
    {
        if (IsDragAble)
        {
            // Setting old position if mouse is released when the object is not on the correct position
            gameObject.transform.position = oldPosition;
            Cursor.visible = true;
            transform.localScale = dragScale;
            DraggingLayerReSet();
        }
        else if (IsClickAble)
        {
            transform.localScale = dragScale;
            // A clickable object that is not draggable never had its layer changed in OnMouseDown,
            // so its current layer is the one to keep.
            objLayer = transform.GetComponent<SpriteRenderer>().sortingLayerName;
            DraggingLayerReSet();
        }
    }

    /// <summary>
    /// Moves the object and its children down to three levels onto "DragLayer" so it draws above
    /// everything while dragged. Deeper descendants keep their own layer, and the root must have a
    /// SpriteRenderer.
    /// </summary>
    void DraggingLayerSet()
    {
        objLayer = transform.GetComponent<SpriteRenderer>().sortingLayerName;
        transform.GetComponent<SpriteRenderer>().sortingLayerName = "DragLayer";
        for (int i = 0; i < transform.childCount; i++)
        {

            if (transform.GetChild(i).GetComponent<SpriteRenderer>())
            {
                Debug.Log("Order layer set");
                transform.GetChild(i).GetComponent<SpriteRenderer>().sortingLayerName = "DragLayer";
            }
            for (int j = 0; j < transform.GetChild(i).childCount; j++)
            {
                if (transform.GetChild(i).transform.GetChild(j).GetComponent<SpriteRenderer>())
                {
                    transform.GetChild(i).transform.GetChild(j).GetComponent<SpriteRenderer>().sortingLayerName = "DragLayer";
                }
                for (int k = 0; k < transform.GetChild(i).transform.GetChild(j).childCount; k++)
                {
                    if (transform.GetChild(i).transform.GetChild(j).transform.GetChild(k).GetComponent<SpriteRenderer>())
                    {
                        transform.GetChild(i).transform.GetChild(j).transform.GetChild(k).GetComponent<SpriteRenderer>().sortingLayerName = "DragLayer";
                    }

                }
            }
        }
    }

    /// <summary>
    /// Puts the root's original layer onto every child too, so children that started on a different
    /// layer lose it.
    /// </summary>
    void DraggingLayerReSet()
    {
        transform.GetComponent<SpriteRenderer>().sortingLayerName = objLayer;
        for (int i = 0; i < transform.childCount; i++)
        {
            if (transform.GetChild(i).GetComponent<SpriteRenderer>())
            {
                transform.GetChild(i).GetComponent<SpriteRenderer>().sortingLayerName = objLayer;
            }
            for (int j = 0; j < transform.GetChild(i).childCount; j++)
            {
                if (transform.GetChild(i).transform.GetChild(j).GetComponent<SpriteRenderer>())
                {
                    transform.GetChild(i).transform.GetChild(j).GetComponent<SpriteRenderer>().sortingLayerName = objLayer;
                }
                for (int k = 0; k < transform.GetChild(i).transform.GetChild(j).childCount; k++)
                {
                    if (transform.GetChild(i).transform.GetChild(j).transform.GetChild(k).GetComponent<SpriteRenderer>())
                    {
                        transform.GetChild(i).transform.GetChild(j).transform.GetChild(k).GetComponent<SpriteRenderer>().sortingLayerName = objLayer;
                    }
                }
            }
        }
    }

}
