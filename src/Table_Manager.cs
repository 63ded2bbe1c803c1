/*
 * Runs one table level. Start loads the customer orders, coin target, level time and customer time
 * from Economy_Handler, then picks a start path by scene name. Customers are sent one at a time
 * from CustomerOrderIds, indexed by Customer_Counter, each after a fixed delay. On tutorial levels
 * sending waits until a plate hook such as Level4Starting calls InitialCustomerSending. Released
 * objects arrive through Item_Received and are routed to the stove, plate, steamer, dustbin or
 * customer managers, and DecisionMaking ends the level against TargetCoins.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class Table_Manager : MonoBehaviour
{
    public List<List<string>> CustomerOrderIds;
    public List<string> CustomerIdsSent = new List<string>();
    public int TargetCoins;
    public int Current_Level;
    public int Table_Number;
    public int Total_Customers;
    public int Customer_Counter;
    public float LevelCustomerTime;
    public int LevelTime;
    public bool timeRanout;
    public int Customer_InOut;
    public int InitialCustomers;
    public TableUIManager tableUIManager;
    public Customer_Manager customer_Manager;
    public Item_Manager item_Manager;
    public Stove_Manager stove_Manager;
    public Plate_Manager plate_Manager; 
    public ReadyItemHolder_Manager readyItemHolder_Manager;
    public DustBin dustBin;
    public Steamer_Manager steamerManager;
    public List<int> tutorialLevels;
    public bool isTutorialLevel;
    void  Start()
    {
        Current_Level = UpdateUIManager.CurrentLevelNumber;
        Economy_Handler.instance.CustomerIds_Setter(Table_Number, Current_Level);
        CustomerOrderIds = Economy_Handler.instance.CustomerIds_Getter(); 
        TargetCoins = Economy_Handler.instance.T1LevelTargetGetter();
        LevelTime = Economy_Handler.instance.T1LevelTimeGetter();
        LevelCustomerTime = Economy_Handler.instance.T1CustomerTimeGetter();

        // There is one inner list per customer, and this count bounds both customer sending and
        // DecisionMaking.
        Total_Customers = CustomerOrderIds.Count;
        tableUIManager.SetTarget(TargetCoins, Current_Level);
        tableUIManager.CustomerCountSet(Total_Customers);
        customer_Manager.CustomersTimeSetter(LevelCustomerTime);
        TableLockControl();

        // Linear search; a single match is enough to mark the level as a tutorial.
        for(int i=0; i<tutorialLevels.Count; i++)
        {
            if(tutorialLevels[i] == Current_Level)
            {
                isTutorialLevel = true;
                break;
            }
        }
        // Any other scene name starts no customers from here.
        if (SceneManager.GetActiveScene().name == "FoodTruck")
        {
            Table1Starting();
        }
        else if (SceneManager.GetActiveScene().name == "Table2")
        {
            Table2Starting();
        }
        ElneRexAds.Hide_Banner();


    }

    public void Table1Starting()
    {
        if (isTutorialLevel)
        {
            // First-level order tutorial: only one customer is sent, and the level timer is set 4
            // seconds later.
            if(Current_Level == 1 && Preferences.orderServeTut == 0)
            {
                SendCustomerOnly();
                customer_Manager.isTutorialLevel = isTutorialLevel;
                customer_Manager.CustomerTutorialcheck();
            }
            else if(!(Current_Level == 4 && Preferences.hPattytutDrag <= 1))
            {
                Invoke("InitialCustomerSending", 3f);
            }
        }
        else
        {
            Invoke("InitialCustomerSending", 3f);
        }
    }

    public void Table2Starting()
    {
        if (isTutorialLevel)
        {
            if (Current_Level == 1 && Preferences.t2orderServeTut == 0)
            {
                SendCustomerOnly();
                customer_Manager.isTutorialLevel = isTutorialLevel;
                customer_Manager.CustomerTutorialcheck();
            }
            else if (!(Current_Level == 4 && Preferences.t2BBQtutDrag <= 1 || (Current_Level == 8 && Preferences.t2KababtutDrag <= 1) || (Current_Level == 13 && Preferences.t2SteaktutDrag <= 1)))
            {
                Invoke("InitialCustomerSending", 3f);
            }
        }
        else
        {
            Invoke("InitialCustomerSending", 3f);
        }
    }

    public void t2Level4Starting()
    {
        // Setting the flag to 2 before sending makes this hook start customers only once.
        if (Preferences.t2BBQtutDrag == 1)
        {
            Preferences.t2BBQtutDrag = 2;
            InitialCustomerSending();
        }
    }
    public void t2Level8Starting()
    {
        if (Preferences.t2KababtutDrag == 1)
        {
            Preferences.t2KababtutDrag = 2;
            InitialCustomerSending();
        }
    }
    public void t2Level13Starting()
    {
        if (Preferences.t2SteaktutDrag == 1)
        {
            Preferences.t2SteaktutDrag = 2;
            InitialCustomerSending();
        }
    }

    void SendCustomerOnly()
    {
        SendCustomers();
        Invoke("SendOnlyLevelTime", 4f);
    }
    void SendOnlyLevelTime()
    {
        tableUIManager.TimeSetter(LevelTime);
    }
    public void Level4Starting()
    {
        if (Preferences.hPattytutDrag == 1)
        {
            Preferences.hPattytutDrag = 2;
            InitialCustomerSending();
        }
    }
    /// <summary>
    /// The timer starts at once, while the coroutine spreads out the first customers.
    /// </summary>
    void InitialCustomerSending()
    {

        StartCoroutine(PlayGame());
        tableUIManager.TimeSetter(LevelTime);
    }
    public IEnumerator PlayGame()
    {
        // With InitialCustomers at 3, SendCustomers runs at 0, 9 and 18 seconds, and the customers
        // appear 4 seconds after each call: at 4, 13 and 22 seconds.
        for (int i = 0; i < InitialCustomers; i++)
        {
            SendCustomers();
            yield return new WaitForSeconds(9f);

        }
    }

    public void SendCustomers()
    {
        // Invoked by method name, so renaming customersWithDelay breaks this call.
        Invoke("customersWithDelay", 4f);
    }
    void customersWithDelay()
    {
        // Stops once every order list has been used, so CustomerOrderIds is never indexed past its
        // end.
        if (Total_Customers > Customer_Counter)
        {
            // The order matters: the current list is picked before it is sent, and
            // Customer_Counter advances only after sending.
            CustomerIdsetter();
            CustomerIDsSender();
            tableUIManager.CustomerCountGet(); 
        }
        
    }

    public void DecisionMaking()
    {
        // Fires when Customer_InOut has reached the customer total or the timer has reported
        // running out; the verdict comes 4 seconds later.
        if (Customer_InOut >= Total_Customers || timeRanout)
        {
            Invoke("WinLoseDecision", 4f); 
        }
    }

    public void WinLoseDecision()
    {
        int Earned_Coins = tableUIManager.GetEarnedCoins();
        
        // Meeting the target exactly wins: a target of 100 with 100 earned coins gives WinLevel.
        if (Earned_Coins >= TargetCoins)
        {
            tableUIManager.WinLevel();
        }
        else
        {
            tableUIManager.LoseLevel(); 
        }
    } 

    public void timerEnds(bool timer)
    { 
        // Passing false only re-checks the customer count.
        timeRanout = timer;
        DecisionMaking(); 
    }

    public void CustomerIdsetter()
    {
        CustomerIdsSent = CustomerOrderIds[Customer_Counter];
    }
    public void CustomerIDsSender()
    {
        customer_Manager.SendCustomerIDsss(CustomerIdsSent);
        
        Customer_Counter++;
    }
    public void GiveReward(int getprice, int tip, bool served)
    {
        tableUIManager.GiveReward(getprice, tip, served);
    }
    public void AddXp(int xpadd)
    {
        tableUIManager.AddXp(xpadd);
    }
    public void RemoveReward(int getprice)
    {
        tableUIManager.RemoveReward(getprice); 
    } 

    public List<string> Order_Cases_Setting(string Id)
    {
        return Product_Handler.instance.Order_Cases_Set(Id);
    }

    public void Item_Received(GameObject Obj)
    {
        Item_Sent(Obj); 
    }

    public void Item_Sent(GameObject Obj)
    {
        // CookingItem is checked first, so an object carrying it never reaches the add-on or
        // serving branches.
        if (Obj.GetComponent<CookingItem>() )
        {
            if ((Obj.GetComponent<CookingItem>()) && (!Obj.GetComponent<CookingItem>().isCooked && !Obj.GetComponent<CookingItem>().isBurned))
            {
                stove_Manager.Item_SentDown(Obj); 
            }
            else if ((Obj.GetComponent<CookingItem>()) && (Obj.GetComponent<CookingItem>().isCooked && !Obj.GetComponent<CookingItem>().isBurned))
            {
                // A cooked, unburned item is offered to both the plate manager and the steamer
                // manager.
                plate_Manager.Item_SentDown(Obj);
                steamerManager.Item_SentDown(Obj);
            } 
            else if ((Obj.GetComponent<CookingItem>()) && (Obj.GetComponent<CookingItem>().isCooked && Obj.GetComponent<CookingItem>().isBurned) && dustBin.IsTrigger)
            {
                Debug.Log("In Burn Call");
                dustBin.BinItem(Obj); 
            }
            
        }
         else if (Obj.GetComponent<PlateAddOn>())
        {
            plate_Manager.Item_SentDown(Obj);     
        } 
        else if (Obj.GetComponent<OrderServing>())
        {
            // A plate dropped on the dustbin is binned; otherwise it is handed to the customers as
            // a serving.
            if (dustBin.IsTrigger)
            {
                dustBin.BinItem(Obj);
            }
            else
            {
                customer_Manager.ServingReceived(Obj);
            } 
        }
    }

    public void sendItemsOnHolders(GameObject Obj) 
    {
        readyItemHolder_Manager.Item_SentDown(Obj); 
    }

    public void TableLockControl()
    {

    }
}
