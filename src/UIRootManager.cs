/*
 * Central access point for the NGUI root object. It finds the GameObject named "UI Root", caches
 * its UIRootManager as a lazy singleton, opens named child panels, and builds scroll-view lists
 * from a prefab. uiRoot is static and shared, and both GetInstance (on first use) and Start set
 * it, so openLabel works once either has run. SetScrollViewElements stretches the scroll collider
 * to fit the list and places each copy below the previous one through InstantiateUI.
 */
using UnityEngine;

public class UIRootManager : MonoBehaviour
{
    private static GameObject uiRoot;
    private string playerName = "";

	private static UIRootManager Instance = null;
    /// <summary>
    /// Requires a "UI Root" object carrying this component in the scene. The first call looks it
    /// up, and later calls return the cached instance.
    /// </summary>
    public static UIRootManager GetInstance()
    {
        if (Instance == null)
        {
            uiRoot = GameObject.Find("UI Root");
            Instance = uiRoot.GetComponent<UIRootManager>();
        }

        return Instance;
    }

    void Start()  
    {
        uiRoot = GameObject.Find("UI Root");
    }
	public void Set_playerName(string value)
	{
        playerName = value;
	}
	public string Get_playerName()
	{
		return playerName;
	}

    /// <summary>
    /// Finds a direct child or child path of the root, activates it and returns it. A null or empty
    /// name logs a message and returns null.
    /// </summary>
    public GameObject openLabel(string labelName)
    {
        GameObject label = null;
        if (!string.IsNullOrEmpty(labelName))
        {
            label = uiRoot.transform.Find(labelName).gameObject;
            label.SetActive(true);
			return label;
        }

        if (label == null)
        {
            Debug.Log("We cannot find the label in function 'openLabel'");
        }
		return null;

    }

    /// <summary>
    /// 加载UI
    /// </summary>
    public static GameObject InstantiateUI(GameObject prefab, GameObject parent, Vector3 position)
    {
        // The copy is spawned at the parent's world pose, then reparented and reset to unit local
        // scale so the parent's scale does not carry over. The local position is applied last.
        GameObject cloneObject = GameObject.Instantiate(prefab, parent.transform.position, parent.transform.rotation) as GameObject;
        cloneObject.transform.parent = parent.transform;
        cloneObject.transform.localScale = new Vector3(1, 1, 1);
        cloneObject.transform.localPosition = position;
        return cloneObject;
    }

    public GameObject[] SetScrollViewElements(GameObject prefab, GameObject parent, GameObject thisGameObject, int totalElmentAmount, int elementInterval)
    {
        Transform firstPosObj = thisGameObject.transform.Find("Scroll View/FirstElementPosition");
        BoxCollider ScrollViewBoxCollider;

        ScrollViewBoxCollider = thisGameObject.transform.Find("Scroll View/ScrollViewCollider_sprite").GetComponent<BoxCollider>();
        // Content height divided by collider height gives the vertical stretch, clamped to at
        // least 1. For example, 5 items × 90 = 450 over a 300-tall collider gives 1.5, while 2
        // items give 0.6 and are raised to 1.
        float appropriateScale = (float)(totalElmentAmount * elementInterval) / ScrollViewBoxCollider.size.y;
        if (appropriateScale < 1)
        {
            appropriateScale = 1;
        }
        thisGameObject.transform.Find("Scroll View/ScrollViewCollider_sprite").transform.localScale = new Vector3(1, appropriateScale, 1);

        GameObject[] item_container = new GameObject[totalElmentAmount];
        for (int i = 0; i < totalElmentAmount; i++)
        {
            // Each item sits elementInterval lower than the one before; with interval 90, item 2
            // is 180 units below the first position marker.
            Vector3 pos = firstPosObj.localPosition + new Vector3(0, elementInterval * -1 * i, 0);
            item_container[i] = UIRootManager.InstantiateUI(prefab, parent, pos);
        }
        return item_container;
    }
}
