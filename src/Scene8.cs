/*
 * Runs a topping-picker screen: one category of toppings is shown at a time, and a clicked
 * topping's sprite is copied into one of seven slots. Start shows one cream sprite chosen by the
 * shared GameManager.Instance.fruit_count. After that, state changes only through the public
 * onbutton methods, OnMouseDown and play. Each onbutton method looks up every object by name with
 * GameObject.Find and rewrites three kinds of state: the reward component on locked items, the
 * badge renderers, and the SpriteRenderer and BoxCollider of every topping in all seven
 * categories. The name ranges are hard-coded in each method, so renaming or adding a topping means
 * editing all seven methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives one decorating screen. Seven category buttons, onbutton1 to onbutton7, each show one
/// group of toppings and hide the other six. The result therefore never depends on which button was
/// pressed before. Every group has a run of locked items that stay visible but get no collider.
/// Each locked item has one reward badge. Each group also has a ElneRex_Rewaded_vieo_tk2d_final
/// component that is enabled only while that group is shown. Locked counts are 3 jelly, 4
/// expression, 3 drink, 3 chocolate, 3 sprinkle, 4 biscuit and 6 extra. They add up to the 26
/// badges named videoButton and videoButton (1) to videoButton (25). OnMouseDown reads the tag of
/// the object this component sits on, so it only acts on a topping that carries this script and a
/// collider.
/// </summary>
public class Scene8 : MonoBehaviour {

	/// <summary>
	/// Eight cream sprites set in the Inspector. Start turns on the SpriteRenderer of at most one
	/// of them and never turns any off, so creams have to start hidden in the scene if only the
	/// chosen one is to appear. Any cream that Start can pick must carry a SpriteRenderer, because
	/// the GetComponent result is used without a check.
	/// </summary>
	public GameObject cream1, cream2, cream3, cream4, cream5, cream6, cream7, cream8;
	/// <summary>
	/// Chooses the cream from GameManager.Instance.fruit_count. A count of 1 gives cream8, 5 gives
	/// cream2, 6 gives cream5, and 2, 3, 4, 7, 8 and 9 all give cream6. Any other value, such as 0
	/// or 10, enables nothing. Example: fruit_count 7 fails the tests for 1 to 6, passes the test
	/// for 7 and enables cream6's renderer; the tests for 8 and 9 then fail.
	/// </summary>
	void Start () {
        
      
        
        DorbeVan.HideAddBanner();
        // The nine tests are separate ifs rather than an else chain, so all nine are evaluated on
        // every Start. Each is an equality test on a value that nothing here changes in between,
        // so at most one of them can pass.
        if (GameManager.Instance.fruit_count == 1)
        {
            cream8.GetComponent<SpriteRenderer>().enabled = true;
        
        }
        if (GameManager.Instance.fruit_count == 2)
        {

            cream6.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 3)
        {
            cream6.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 4)
        {
            cream6.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 5)
        {
            cream2.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 6)
        {
            cream5.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 7)
        {
            cream6.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 8)
        {
            cream6.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.fruit_count == 9)
        {
            cream6.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
  
	/// <summary>
	/// Empty per-frame hook. Every change on this screen comes from the button methods, OnMouseDown
	/// and play, never from polling.
	/// </summary>
	void Update () {



	}

    /// <summary>
    /// Shows the jelly group. Jelly 1 to 12 become visible and jelly 1 to 9 get a collider. Jelly
    /// 10 to 12 keep their reward component enabled and are paired with badges (6) to (8). All
    /// toppings of the other six groups are hidden and their colliders disabled. The method runs in
    /// four stages: reward components, feedback effects, badges, then renderers and colliders group
    /// by group.
    /// </summary>
    public void onbutton1()
    {
      
        // Enables the reward component on the three locked jellies only. All seven onbutton
        // methods contain these same seven loops with the same ranges. Each method writes true for
        // its own group's range and false for the other six. So after any press, only the shown
        // group's locked items have the component enabled.
        for (int i = 10; i <= 12; i++)
        {
            // Find returns null for a name that is missing or whose object is inactive, and
            // Unity's Object converts null to false, so this guard skips such names. The name is
            // then searched a second time to reach the component. A found object must actually
            // carry the component, because GetComponent's result is used directly.
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled=true;
            }
        }
        // Turns the reward component off on the locked runs of the six hidden groups. Each range
        // matches the items that group's own button leaves without a collider: expression 7 to 10,
        // drink 8 to 10, chocolate 10 to 12, sprinkle 8 to 10, biscuit 1 to 4 and extra 5 to 10.
        for (int i = 7; i <= 10; i++)
        {
            // Name forms differ by group. jelly, chocolate and biscuit put a space before the
            // number, as in "chocolate 10". expression, drink, sprinkle and extra do not, as in
            // "drink8". A Find built with the wrong form returns null.
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
        // Plays the same feedback sounds and particle bursts that all seven category methods play,
        // so every category press looks and sounds the same. The objects particles, happy, Gud and
        // Gud1 must exist, be active and carry the named component, because neither Find nor
        // GetComponent is checked here.
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        // Writes all 26 badge renderers on every press, not just the ones that change, so the
        // badges shown after a press do not depend on the earlier state. Here only (6), (7) and
        // (8) end up on, one for each locked jelly 10, 11 and 12.
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = false;

        // Makes all twelve jellies visible, including the locked 10 to 12, so they can be seen
        // next to their badges.
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly "+i).GetComponent<SpriteRenderer>().enabled = true;
        }
        // Gives jelly 1 to 9 a collider so they can be clicked. The colliders of jelly 10 to 12
        // are not written here. Each of the other six buttons turns them off, so after any earlier
        // press they stay off. If onbutton1 is the first call, they keep whatever state the scene
        // started with.
        for (int i = 1; i <= 9; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = true;
        }
        // Hides the six other groups across their full ranges: extra 1 to 10, expression 1 to 10,
        // drink 1 to 10, biscuit 1 to 12, chocolate 1 to 12 and sprinkle 1 to 10. Only the
        // renderer and collider are switched off and the objects stay active. Later Find calls
        // depend on that, because Find does not return inactive objects.
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// Shows the expression group with the same four stages as onbutton1. The reward component is
    /// on for expression 7 to 10, badges (9) to (12) are on, all ten expressions are visible, and
    /// only expression 1 to 6 get a collider. Example: after another group was shown, expression 8
    /// is visible, cannot be clicked and has its reward component enabled.
    /// </summary>
    public void onbutton2()
    {

        for (int i = 10; i <= 12; i++)
        {
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        // This is the only reward loop that writes true in this method; it marks expression as the
        // shown group. The six other loops write false.
        for (int i = 7; i <= 10; i++)
        {
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = true;
            }
        }
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = false;
        // Four badges, (9) to (12), are on, one for each of the four locked expression items 7 to
        // 10.
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = false;

        // Hiding jelly turns off the collider on all twelve jellies, including 10 to 12, which
        // onbutton1 never writes. This step is what keeps the locked jellies unclickable when the
        // jelly group is shown next.
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = true;
        }
        // Only expression 1 to 6 get a collider, so clicking expression 7 to 10 never triggers
        // OnMouseDown. Their collider keeps its previous state, and every other button turns it
        // off in its expression loop.
        for (int i = 1; i <= 6; i++)
        {
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = true;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = false;
        }
    
    }

    /// <summary>
    /// Shows the drink group. The reward component is on for drink 8 to 10, badges (13) to (15) are
    /// on, drinks 1 to 10 are visible, and only drinks 1 to 7 get a collider. The other six groups
    /// are hidden.
    /// </summary>
    public void onbutton3()
    {

        for (int i = 10; i <= 12; i++)
        {
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 7; i <= 10; i++)
        {
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        // The only reward loop set to true here. The names are drink8 to drink10, with no space
        // before the number.
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = true;
            }
        }
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = false;
        // Badges (13), (14) and (15) pair with drink 8, 9 and 10. Every other badge, including the
        // badges of the jelly and expression groups, is turned off.
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = false;

        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = true;
        }
        // Ten drinks are shown and seven are clickable, so 10 minus 7 leaves the locked run of 3,
        // drink 8 to 10. That is the same run the reward loop above enables.
        for (int i = 1; i <= 7; i++)
        {
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = true;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// Shows the chocolate group. The reward component is on for chocolate 10 to 12, badges (20) to
    /// (22) are on, all twelve chocolates are visible, and only chocolate 1 to 9 get a collider.
    /// The other six groups are hidden.
    /// </summary>
    public void onbutton4()
    {

        for (int i = 10; i <= 12; i++)
        {
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 7; i <= 10; i++)
        {
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
		// True for chocolate 10 to 12, matching the three chocolates left without a collider
		// further down.
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = true;
			}
		}
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = false;
        // Badge numbers do not follow button order. Chocolate, on the fourth button, uses (20) to
        // (22), while biscuit, on the sixth button, uses (16) to (19). Only these three badges are
        // on here.
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = false;

        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = true;
        }
        // Chocolate 1 to 9 become clickable. The colliders of chocolate 10 to 12 are not written
        // here; the other six buttons turn them off when they hide chocolate.
        for (int i = 1; i <= 9; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = true;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// Shows the sprinkle group. The reward component is on for sprinkle 8 to 10, badges (23) to
    /// (25) are on, sprinkles 1 to 10 are visible, and only sprinkles 1 to 7 get a collider.
    /// </summary>
    public void onbutton5()
    {

        for (int i = 10; i <= 12; i++)
        {
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 7; i <= 10; i++)
        {
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		// The only reward loop set to true here. The names run sprinkle8 to sprinkle10, with no
		// space before the number.
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = true;
			}
		}
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = false;
        // The last three badges, (23) to (25), belong to the sprinkle group. Every other badge is
        // off after this press.
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = true;

        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = true;
        }
        // Ten sprinkles are shown and seven are clickable, which leaves sprinkle 8 to 10 locked.
        // Their colliders keep the off state set by the other buttons.
        for (int i = 1; i <= 7; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = true;
        }
    }

    /// <summary>
    /// Shows the biscuit group. Here the locked run sits at the low end: biscuit 1 to 4 keep the
    /// reward component and pair with badges (16) to (19), while biscuit 5 to 12 are clickable. All
    /// twelve biscuits are visible and the other six groups are hidden.
    /// </summary>
    public void onbutton6()
    {

        for (int i = 10; i <= 12; i++)
        {
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 7; i <= 10; i++)
        {
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		// True for biscuit 1 to 4. This loop starts at 1, while every other group's locked run
		// sits at the top of its range.
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = true;
			}
		}
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = false;
        // Badges (16) to (19) are on, one for each of biscuit 1 to 4.
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = false;

        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = false;
        }

        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled=true;
        }
        // The collider loop starts at 5, so biscuit 1 to 4 stay locked. Twelve shown minus eight
        // clickable gives the four locked biscuits.
        for (int i = 5; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = true;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// Shows the extra group, which has the longest locked run. Extra 5 to 10 keep the reward
    /// component and pair with videoButton and videoButton (1) to (5). Extras 1 to 10 are visible
    /// but only 1 to 4 are clickable. The other six groups are hidden.
    /// </summary>
    public void onbutton7()
    {

        for (int i = 10; i <= 12; i++)
        {
            if (GameObject.Find("jelly " + i))
            {
                GameObject.Find("jelly " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 7; i <= 10; i++)
        {
            if (GameObject.Find("expression" + i))
            {
                GameObject.Find("expression" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
        for (int i = 8; i <= 10; i++)
        {
            if (GameObject.Find("drink" + i))
            {
                GameObject.Find("drink" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
            }
        }
		for (int i = 10; i <= 12; i++)
		{
			if (GameObject.Find("chocolate " + i))
			{
				GameObject.Find("chocolate " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 8; i <= 10; i++)
		{
			if (GameObject.Find("sprinkle" + i))
			{
				GameObject.Find("sprinkle" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		for (int i = 1; i <= 4; i++)
		{
			if (GameObject.Find("biscuit " + i))
			{
				GameObject.Find("biscuit " + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = false;
			}
		}
		// True for extra 5 to 10. That is six items, matching the six badges turned on below.
		for (int i = 5; i <= 10; i++)
		{
			if (GameObject.Find("extra" + i))
			{
				GameObject.Find("extra" + i).GetComponent<ElneRex_Rewaded_vieo_tk2d_final>().enabled = true;
			}
		}
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        GameObject.Find("happy").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
        // This is the only press that turns on the unnumbered videoButton and (1) to (5). All
        // numbered badges from (6) up are turned off.
        GameObject.Find("videoButton").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (4)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (5)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("videoButton (6)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (7)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (8)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (9)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (10)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (11)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (12)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (13)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (14)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (15)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (16)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (17)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (18)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (19)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (20)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (21)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (22)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (23)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (24)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("videoButton (25)").GetComponent<SpriteRenderer>().enabled = false;

        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("jelly " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("jelly " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("extra" + i).GetComponent<SpriteRenderer>().enabled = true;
        }
        // Only extra 1 to 4 get a collider. Ten shown minus four clickable leaves extra 5 to 10
        // locked.
        for (int i = 1; i <= 4; i++)
        {
            GameObject.Find("extra" + i).GetComponent<BoxCollider>().enabled = true;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("expression" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("expression" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("drink" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("drink" + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("biscuit " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("biscuit " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("chocolate " + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("chocolate " + i).GetComponent<BoxCollider>().enabled = false;
        }
        for (int i = 1; i <= 10; i++)
        {
            GameObject.Find("sprinkle" + i).GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("sprinkle" + i).GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// Unity calls this when the collider on this component's own object is clicked. Because locked
    /// items have their collider turned off, they never reach this method. Three effects always
    /// play. Then the object's tag selects one sound and one slot. A GameObject has exactly one
    /// tag, so at most one branch runs. An untagged or differently tagged object gets only the
    /// three effects.
    /// </summary>
    public void OnMouseDown()
    {
        // magic1, magic2 and particles play on every click, whatever the tag. Each must exist and
        // be active, because Find's result is not checked here.
        GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();

        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        // Each branch copies this topping's current sprite into one numbered slot: jelly goes to
        // GameObject1, expression to 2, drink to 3, chocolate to 4, sprinkle to 5, biscuit to 6
        // and extra to 7. Picking a second topping of the same group replaces the earlier one in
        // that slot.
        if (gameObject.transform.tag == "jelly")
        {
            GameObject.Find("Wow").GetComponent<AudioSource>().Play();
            // Example: clicking jelly 4, tagged jelly, plays Wow and sets GameObject1's sprite to
            // jelly 4's sprite. Only the sprite reference is assigned; the slot's position, colour
            // and other renderer settings stay as they were.
            GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
        }
        if (gameObject.transform.tag == "expression")
        {
            // The expression and sprinkle branches both play nicejob but write to different slots,
            // GameObject2 and GameObject5.
            GameObject.Find("nicejob").GetComponent<AudioSource>().Play();
            GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
        }
        if (gameObject.transform.tag == "drink")
        {
            // The drink and extra branches both play outstanding. Their slots are GameObject3 and
            // GameObject7.
            GameObject.Find("outstanding").GetComponent<AudioSource>().Play();
            GameObject.Find("GameObject3").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;

        }
        if (gameObject.transform.tag == "chocolate")
        {
            // chocolate is the only tag that plays tremendous.
            GameObject.Find("tremendous").GetComponent<AudioSource>().Play();
            GameObject.Find("GameObject4").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;

        }

        if (gameObject.transform.tag == "sprinkle")
        {
            GameObject.Find("nicejob").GetComponent<AudioSource>().Play();
            GameObject.Find("GameObject5").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;
        }
        if (gameObject.transform.tag == "biscuit")
        {
            // Biscuit shares the Wow sound with jelly but fills GameObject6.
            GameObject.Find("Wow").GetComponent<AudioSource>().Play();
            GameObject.Find("GameObject6").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;

        }
        if (gameObject.transform.tag == "extra")
        {
            GameObject.Find("outstanding").GetComponent<AudioSource>().Play();
            GameObject.Find("GameObject7").GetComponent<SpriteRenderer>().sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;

        }

    }

    /// <summary>
    /// Leaves this screen for the loading scene and keeps the cone object alive across the scene
    /// change. A sound and a particle effect play after the load is requested.
    /// </summary>
    public void play()
    {

        // SceneNumber is static, so the value 9 outlives every object of this scene and is still
        // readable after LoadingScene has loaded.
        LoadingScene.SceneNumber = 9;
        // SceneManager.LoadScene by name does not finish inside this call. The current scene stays
        // in place until the next frame, which is why the lines after it can still find objects
        // here.
        SceneManager.LoadScene("LoadingScene");
        // The cone must be found before the old scene is torn down, and marking it this way keeps
        // it, with whatever sprites it holds, through the load. Find returns null if no active
        // cone exists at this point.
        DontDestroyOnLoad(GameObject.Find("cone"));
        // Both sounds start on objects of the scene that is being replaced.
        GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
        GameObject.Find("particles").GetComponent<AudioSource>().Play();
        

    }
}
