/*
 * Sends a released food object to the first plate in the plates list that fits it, and stops at
 * the first match. Cooking items (the patties and T2 main items) go through MainItem1Placed.
 * Breads go to Place_On_Plate, and other add-ons go to the topping method of the matching plate
 * subtype. Each topping needs a plate that is triggered, busy, already holds its main item, and
 * has not yet got that topping. An add-on that finds no plate is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class Plate_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<Plate> plates;
    /// <summary>
    /// The routing depends only on which components Obj carries, so Obj must not be null.
    /// </summary>
    public void Item_SentDown(GameObject Obj)
    {
           // An object with CookingItem takes this branch even if it also has PlateAddOn. A
           // cooking item of no listed type, or with no fitting plate, returns without being
           // placed or destroyed.
           if(Obj.GetComponent<CookingItem>()!= null)
           {
            if(Obj.GetComponent<BurgerPatty>() != null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // A burger patty needs a triggered BurgerPlate that is already busy and has no
                    // main item yet.
                    if(plates[i].IsTrigger && plates[i].GetComponent<BurgerPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].MainItem1)
                    {
                        plates[i].MainItem1Placed(Obj);
                        // Returning here keeps the patty from reaching any later plate.
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<HotPatty>() != null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // A hot patty follows the burger patty's rule, checked against HotPlate.
                    if(plates[i].IsTrigger && plates[i].GetComponent<HotPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].MainItem1)
                    {
                        plates[i].MainItem1Placed(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<T2BBQ>() != null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Unlike the patties, the T2 main items need a triggered, empty plate that is
                    // not yet busy and not locked.
                    if(plates[i].IsTrigger && plates[i].GetComponent<T2BBQPlate>()!=null && !plates[i].Plate_is_Busy && !plates[i].MainItem1 && !plates[i].islocked)
                    {
                        plates[i].MainItem1Placed(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<T2Kabab>() != null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // The kabab uses the same T2 rule, checked against T2KababPlate.
                    if(plates[i].IsTrigger && plates[i].GetComponent<T2KababPlate>()!=null && !plates[i].Plate_is_Busy && !plates[i].MainItem1 && !plates[i].islocked)
                    {
                        plates[i].MainItem1Placed(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<T2Fish>() != null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // The fish uses the same T2 rule, checked against T2FishPlate.
                    if(plates[i].IsTrigger && plates[i].GetComponent<T2FishPlate>()!=null && !plates[i].Plate_is_Busy && !plates[i].MainItem1 && !plates[i].islocked)
                    {
                        plates[i].MainItem1Placed(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2Steak>() != null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // The steak uses the same T2 rule, checked against T2SteakPlate.
                    if(plates[i].IsTrigger && plates[i].GetComponent<T2SteakPlate>()!=null && !plates[i].Plate_is_Busy && !plates[i].MainItem1 && !plates[i].islocked)
                    {
                        plates[i].MainItem1Placed(Obj);
                        return;
                    }
                }
            }   

            
        }
        else if(Obj.GetComponent<PlateAddOn>()!=null)
        {
            if(Obj.GetComponent<BurgerBread>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Bread ignores IsTrigger and needs only a BurgerPlate that is neither busy
                    // nor locked, while the burger patty later needs a busy plate.
                    if(plates[i].GetComponent<BurgerPlate>()!=null && !plates[i].Plate_is_Busy && !plates[i].islocked)
                    {
                        plates[i].Place_On_Plate(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<HotBread>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Hot bread uses the same rule, checked against HotPlate.
                    if(plates[i].GetComponent<HotPlate>()!=null && !plates[i].Plate_is_Busy && !plates[i].islocked)
                    {
                        plates[i].Place_On_Plate(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<Salad>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Salad goes to a burger plate that holds its main item and has no salad yet.
                    // A second salad moves on to the next burger plate, or is destroyed if none is
                    // left.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<BurgerPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<BurgerPlate>().SaladPlaced)
                    {
                        plates[i].GetComponent<BurgerPlate>().SaladPlacement(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<Cheese>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Cheese follows the same rule, using the CheesePlaced flag.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<BurgerPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<BurgerPlate>().CheesePlaced)
                    {
                        plates[i].GetComponent<BurgerPlate>().CheesePlacement(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<Sause>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Sauce and mustard share the SauseMustard flag, so a hot plate takes only one
                    // of the two; the other moves on to the next plate or is destroyed.
                    if(plates[i].MainItem1 && plates[i].IsTrigger &&plates[i].GetComponent<HotPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<HotPlate>().SauseMustard)
                    {
                        plates[i].GetComponent<HotPlate>().SausePlacement(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<Mustard>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Mustard uses the same shared-flag check as sauce.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<HotPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<HotPlate>().SauseMustard)
                    {
                        plates[i].GetComponent<HotPlate>().MustardPlacement(Obj);
                        return;
                    }
                }
            }
            else if(Obj.GetComponent<T2BBQSalad>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // T2 salads and sauces check separate SaladPlaced and SausePlaced flags on
                    // their plate subtype, so each plate can take one of each.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2BBQPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2BBQPlate>().SaladPlaced)
                    {
                        plates[i].GetComponent<T2BBQPlate>().SaladPlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2BBQSause>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // A second BBQ sauce skips plates that already have one, and is destroyed if
                    // none is left.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2BBQPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2BBQPlate>().SausePlaced)
                    {
                        plates[i].GetComponent<T2BBQPlate>().SausePlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2KababSause>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Kabab plates take sauce and salad by the same two-flag rule as BBQ plates.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2KababPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2KababPlate>().SausePlaced)
                    {
                        plates[i].GetComponent<T2KababPlate>().SausePlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2KababSalad>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2KababPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2KababPlate>().SaladPlaced)
                    {
                        plates[i].GetComponent<T2KababPlate>().SaladPlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2FishSause>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Fish plates follow the same two-flag rule.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2FishPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2FishPlate>().SausePlaced)
                    {
                        plates[i].GetComponent<T2FishPlate>().SausePlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2FishSalad>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2FishPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2FishPlate>().SaladPlaced)
                    {
                        plates[i].GetComponent<T2FishPlate>().SaladPlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2SteakSause>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    // Steak plates follow the same two-flag rule.
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2SteakPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2SteakPlate>().SausePlaced)
                    {
                        plates[i].GetComponent<T2SteakPlate>().SausePlacement(Obj);
                        return;
                    }
                }
            }

            else if(Obj.GetComponent<T2SteakSalad>()!=null)
            {
                for(int i = 0; i<plates.Count;i++)
                {
                    if(plates[i].MainItem1 && plates[i].IsTrigger && plates[i].GetComponent<T2SteakPlate>()!=null && plates[i].Plate_is_Busy && !plates[i].GetComponent<T2SteakPlate>().SaladPlaced)
                    {
                        plates[i].GetComponent<T2SteakPlate>().SaladPlacement(Obj);
                        return;
                    }
                }
            }   
         
           // This is reached only by an add-on that matched no plate, or whose type is none of
           // those listed.
           Destroy(Obj);
        }
        
        
    }
}
