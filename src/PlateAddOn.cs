/*
 * An Item with an extra sprite, ShowSp; Table_Manager routes these add-ons to the plate manager.
 */
using UnityEngine;

public class PlateAddOn : Item
{
    public Sprite ShowSp; 
}
