using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Seats each customer the table sends at the first free seat and hands a dropped dish to the
/// customer it is over.
/// </summary>
public class Customer_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<CustomerPosition> customerPositions;
    public GameObject customerPrefab;
    public GameObject paymentPrefab;
    public Transform AnimPos;
    public List<Customer> customers = new List<Customer>();
    public float CustomerTime;
    public bool isTutorialLevel;
    bool tutorialCustomer;

    public void CustomersTimeSetter(float time)
    {
        CustomerTime = time;
    }

    /// <summary>
    /// The next customer is the tutorial one: once seated it plays its first order's hint and waits
    /// until served.
    /// </summary>
    public void CustomerTutorialcheck()
    {
        tutorialCustomer = isTutorialLevel;
    }

    public void SendCustomerIDsss(List<string> ids)
    {
        for (int i = 0; i < customerPositions.Count; i++)
        {
            if (!customerPositions[i].IsBusy)
            {
                customerPositions[i].IsBusy = true;
                Customer customer = Instantiate(customerPrefab).GetComponent<Customer>();
                customer.Seated(this, customerPositions[i], ids, tutorialCustomer);
                customers.Add(customer);
                if (tutorialCustomer)
                {
                    tutorialCustomer = false;
                    Tutorial.instance.PlayTutOfIds(ids[0]);
                }
                return;
            }
        }
    }

    public void ServingReceived(GameObject Obj)
    {
        for (int i = 0; i < customers.Count; i++)
        {
            if (customers[i].IsTrigger && customers[i].TakeServing(Obj.GetComponent<OrderServing>()))
            {
                return;
            }
        }
    }
}
