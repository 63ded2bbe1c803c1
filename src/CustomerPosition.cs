using UnityEngine;

/// <summary>
/// A seat; busy from a customer's arrival until its payment is collected or it leaves unserved.
/// </summary>
public class CustomerPosition : MonoBehaviour
{
    public bool IsBusy;
}
