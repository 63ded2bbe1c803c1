using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A seated customer. Child i shows order i; the patience fill drains over CustomerTime. It takes a
/// dish it ordered and leaves when all are served or its time is up: with something served it
/// leaves a payment at its seat (tip from the patience left), else it frees the seat for the next.
/// </summary>
public class Customer : MonoBehaviour
{
    public Customer_Manager customer_Manager;
    public CustomerPosition customerPosition;
    public List<string> OrderIds;
    // Order sprites, named by order id.
    public List<Sprite> OrderSps;
    public Image PatienceFill;
    public float CustomerTime;
    public float timeLeft;
    public bool isTutorialCustomer;
    public bool IsTrigger;
    public int Totalprice;
    public int totalXp;
    public int served;

    public void Seated(Customer_Manager manager, CustomerPosition seat, List<string> ids, bool tutorial)
    {
        customer_Manager = manager;
        customerPosition = seat;
        OrderIds = ids;
        CustomerTime = timeLeft = manager.CustomerTime;
        isTutorialCustomer = tutorial;
        transform.position = seat.transform.position;
        for (int i = 0; i < ids.Count; i++)
        {
            transform.GetChild(i).gameObject.SetActive(true);
            transform.GetChild(i).GetComponent<SpriteRenderer>().sprite = OrderSps.Find(s => s.name == ids[i]);
        }
    }

    void Update()
    {
        // The tutorial customer waits until it is served.
        if (isTutorialCustomer)
        {
            return;
        }
        timeLeft -= Time.deltaTime;
        PatienceFill.fillAmount = timeLeft / CustomerTime;
        if (timeLeft <= 0)
        {
            Leave();
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.GetComponent<OrderServing>())
        {
            IsTrigger = true;
        }
    }

    void OnTriggerExit(Collider col)
    {
        if (col.GetComponent<OrderServing>())
        {
            IsTrigger = false;
        }
    }

    /// <summary>
    /// Takes the dish if an order still showing has its id; any other dish is refused and returns.
    /// </summary>
    public bool TakeServing(OrderServing dish)
    {
        for (int i = 0; i < OrderIds.Count; i++)
        {
            if (OrderIds[i] == dish.ItemId && transform.GetChild(i).gameObject.activeSelf)
            {
                transform.GetChild(i).gameObject.SetActive(false);
                // A served cake hides at once and sends no trigger exit.
                IsTrigger = false;
                dish.OnServingAction();
                Totalprice += dish.Totalprice;
                totalXp += dish.totalXp;
                served++;
                if (dish is Coffee || dish is T2Coffee)
                {
                    AchievmentAndMissionHandler.instance.Coffee_Serve = 1;
                }
                if (isTutorialCustomer)
                {
                    Tutorial.instance.OffTutorial();
                }
                if (served == OrderIds.Count)
                {
                    Leave();
                }
                return true;
            }
        }
        return false;
    }

    void Leave()
    {
        Table_Manager table_Manager = customer_Manager.table_Manager;
        customer_Manager.customers.Remove(this);
        if (served > 0)
        {
            CollectReward reward = Instantiate(customer_Manager.paymentPrefab).GetComponent<CollectReward>();
            reward.transform.position = customerPosition.transform.position;
            reward.collectcoins = Totalprice;
            // Up to half the bill, in proportion to the patience left.
            reward.tipgot = (int)(Totalprice * timeLeft / CustomerTime / 2);
            reward.xpGot = totalXp;
            reward.totallyServed = served == OrderIds.Count;
            reward.customerPosition = customerPosition;
            reward.tableManager = table_Manager;
            reward.AnimPos = customer_Manager.AnimPos;
        }
        else
        {
            customerPosition.IsBusy = false;
            table_Manager.SendCustomers();
        }
        table_Manager.Customer_InOut++;
        table_Manager.DecisionMaking();
        Destroy(gameObject);
    }
}
