/*
 * Holds a list of order id strings; its Start and Update are empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class OrderIdsTracker : MonoBehaviour
{
    public List<string> Ids_Track = new List<string>();
    void Start()
    {

    }
    void Update()
    {

    }
}
