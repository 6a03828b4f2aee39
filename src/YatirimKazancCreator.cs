/*
 * Adds one "ofis/YatirimOpened" prefab from Resources as a child of this object at each check,
 * until the number of children minus one reaches GameManager.AcilanToplamYatirim. Checks start 0.2
 * s after Start and then run every 0.1 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class YatirimKazancCreator : MonoBehaviour
{
    public GameObject _OfisScripts;

    private int ofiskazancontent;
    private bool Haziriz;
    private float timer;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(ContentFinder());
    }


    IEnumerator ContentFinder()
    {
        yield return new WaitForSeconds(0.2f);
        Haziriz = true;
    }
    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;

        if (timer > 0.1f)
        {
            // One child is left out of the count. With 4 children (3 counted) and
            // AcilanToplamYatirim 5, two more checks add two prefabs.
            ofiskazancontent = gameObject.transform.childCount - 1;
            if (Haziriz == true)
            {
                if (ofiskazancontent >= GameManager.AcilanToplamYatirim)
                {

                    // Returning here skips the timer reset, so once the count is reached the check
                    // runs every frame instead of every 0.1 s.
                    return;
                }
                HesaplaveKoy();
            }
            timer = 0;

        }
    }
    private void HesaplaveKoy()
    {

        // Loaded on every call and stored in the public field, which replaces any object assigned
        // in the inspector.
        _OfisScripts = Resources.Load<GameObject>("ofis/YatirimOpened");
        var clone = Instantiate(_OfisScripts, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // SetParent keeps the world position by default, so each clone stays at the world origin.
        clone.transform.SetParent(gameObject.transform);
    }
}
