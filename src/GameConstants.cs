/*
 * Holds the string keys under which achievement, mission and timer values are saved in
 * PlayerPrefs; AchievmentAndMissionHandler passes them to GetInt, SetInt, GetFloat and SetFloat.
 * Each value is the exact key text. Changing one, even in spacing, case or punctuation, makes
 * progress saved under the old text read as the default of 0. The fields are static readonly so
 * they cannot be reassigned, with DailySpinnerTimer as the one exception.
 */
using UnityEngine;

public class GameConstants {

    public static readonly string Nonstop_Cooking_Chef = "Nonstop Cooking Chef";
    public static readonly string PlayAnHour = "Play for an hour";
    public static readonly string Out_of_Coins = "Out of Coins";
    public static readonly string Good_Day = "Good Day!";
    public static readonly string Prefect_Cook = "Prefect Cook";
    public static readonly string Being_Lazy = "Being Lazy";
    public static readonly string Happy_Customers_Reward = "Happy Customers Reward";
    public static readonly string Customers_Satisfaction= "Customers Satisfaction";
    public static readonly string Bonus_Customer = "Bonus Customer";
    /// <summary>
    /// The trailing space is part of the key, so a lookup written as "Top Performer" without it
    /// reads a different entry. The same holds for New_World and Big_investor.
    /// </summary>
    public static readonly string Top_Performer = "Top Performer ";
    public static readonly string Food_on_Fire= "Food on Fire";
    public static readonly string Rewarded_Chef = "Rewarded Chef";
    public static readonly string Hot_Summer_Cold_Winter= "Hot Summer/Cold Winter";
    public static readonly string Famous_Restaurant_in_Town= "Famous Restaurant in Town";
    public static readonly string Coffee_Tycoon= "Coffee Tycoon";
    public static readonly string Highly_Rated = "Highly Rated";
    public static readonly string Popular_Restaurant = "Popular Restaurant";
    public static readonly string Overtime_Reward = "Overtime Reward";
    public static readonly string Make_Investments = "Make Investments";
    public static readonly string Expansion_Master= "Expansion Master";
    public static readonly string Experience_Chef= "Experience Chef";
    public static readonly string Attendance_Reward= "Attendance Reward";
    public static readonly string Quick_Service = "Quick Service";
    public static readonly string Regular_Player= "Regular Player";
    /// <summary>
    /// Unlike most keys, this one uses an underscore where the others use a space, as Star_Chef
    /// does. Code should use the constant rather than retype the text.
    /// </summary>
    public static readonly string Industrious_Cook= "Industrious_Cook";
    public static readonly string Rich_In_Coins= "Rich In Coins";
    public static readonly string Over_Scorer= "Over Scorer";
    public static readonly string Bad_Day= "Bad Day";
    public static readonly string Swift_Service= "Swift Service";
    public static readonly string Manful_Cook= "Manful Cook";
    public static readonly string Food_Savior= "Food Savior";
    public static readonly string Lucky_Chef= "Lucky Chef";
    public static readonly string Hoarding_Money= "Hoarding Money";
    public static readonly string Top_Kitchen_Up_grader = "Top Kitchen Up grader";
    public static readonly string Unmatched_Service = "Unmatched Service";
    public static readonly string Quench_Customers_Thirst = "Quench Customers Thirst";
    public static readonly string Best_Baker = "Best Baker";
    public static readonly string New_World = "New World ";
    public static readonly string Wasted = "Wasted";
    public static readonly string Ultimate_Upgrader = "Ultimate Upgrader";
    public static readonly string Be_a_Millionaire = "Be a Millionaire";
    public static readonly string Max_Upgrades = "Max Upgrades";
    public static readonly string Big_investor= "Big investor ";
    public static readonly string Tips_Collector = "Tips Collector";
    public static readonly string Star_Chef = "Star_Chef";
    public static readonly string Recognized_Chef = "Recognized Chef";
    public static readonly string Professional_Cook = "Professional Cook";
    public static readonly string Top_Chef = "Top Chef";
    public static readonly string Delicious_Crabs = "Delicious Crabs";
    public static readonly string Fresh_Octopus = "Fresh Octopus";
    public static readonly string Octopus_Sauce = "Octopus Sauce";
    public static readonly string Crab_Pasta = "Crab Pasta";
    public static readonly string White_Sauce = "White Sauce";
    public static readonly string Kitchen_Upgrade = "Kitchen Upgrade";
    public static readonly string Mexican_Special_Juice = "Mexican Special Juice";
    public static readonly string New_Juice_Arrival = "New Juice Arrival";
    public static readonly string Salad_Machine = "Salad Machine";
    public static readonly string Organic_Salad = "Organic Salad";
    /// <summary>
    /// Differs from Quick_Service only by letter case, in both the field name and the text, so the
    /// two constants are easy to confuse.
    /// </summary>
    public static readonly string Quick_service = "Quick service";
    public static readonly string Lighting_Fast = "Lighting Fast";
    public static readonly string Serving_Plates = "Serving Plates";
    public static readonly string New_Kitchen = "New Kitchen";
    public static readonly string Make_more_orders = "Make more orders";
    public static readonly string Max_Stoves = "Max Stoves";
    public static readonly string Inflammable_Kitchen = "Inflammable Kitchen";
    public static readonly string Finest_Burger_Bread = "Finest Burger Bread";
    /// <summary>
    /// The key text does not match the field name. It and Fish_Stove_Once differ only by a final
    /// "!", as do Pick_One_T1 and Pick_One_T2, and Give_Best_T1 and Give_Best_T2; that character
    /// keeps each pair as separate saved values.
    /// </summary>
    public static readonly string Burger_Stove_Once = "Next Best Thing";
    /// <summary>
    /// The value is saved under this exact text, apostrophe included, and not under the field name.
    /// </summary>
    public static readonly string Coffee_Serve = "Cann't Do without Coffee";
    public static readonly string Pick_One_T1 = "Pick one";
    public static readonly string Give_Best_T1 = "Give it your best";
    public static readonly string Finest_Fish_Salad = "Finest Fish Salad";
    public static readonly string Fish_Stove_Once = "Next Best Thing!";
    public static readonly string Pick_One_T2 = "Pick one!";
    public static readonly string Give_Best_T2 = "Give it your best!";

    /// <summary>
    /// Not readonly, so any code can reassign it at runtime. Reads and writes through this field
    /// would then use the new key, and a value saved under the old key would no longer be found
    /// through it.
    /// </summary>
    public static string DailySpinnerTimer = "DailySpinnertimer";
    

    

}
