/*
 * Spawns key and scratch objects under the lane container's named child lanes, at viewportTop
 * offset by the container's vertical position; lanes is only set in Start.
 */
using UnityEngine;

public class LaneScript : MonoBehaviour
{
    public GameObject blackKey;
    public GameObject whiteKey;
    public GameObject scratch;
    public GameObject laneContainer;
    protected GameObject lanes;
    protected float viewportTop;

	void Start()
    {
        lanes = laneContainer;
    }
	
	void Update ()
    {
    }

    protected GameObject AddKey (int i) //i = 1 - 9.
    {
        GameObject keyPrefab;
        // Even lane numbers get the black prefab and odd ones the white, so Lane4 is black and
        // Lane5 white.
        if (i % 2 == 0)
            keyPrefab = blackKey;
        else
            keyPrefab = whiteKey;

        GameObject lane = lanes.transform.Find("Lane" + i).gameObject;

        // With a container y of -3 and a viewportTop of 5, the y here is 8.
        Vector3 pos = new Vector3(0f, -lanes.transform.localPosition.y + viewportTop); //key position
        GameObject key = Instantiate(keyPrefab, pos, Quaternion.identity, lane.transform);

        // Instantiate with a parent reads pos as world space, so pos is set again here as a
        // position local to the lane.
        key.transform.localPosition = pos;
        return key;
    }

    protected GameObject AddScratch ()
    {
        GameObject lane = lanes.transform.Find("LaneS").gameObject;
        
        Vector3 pos = new Vector3(0f, -lanes.transform.localPosition.y + viewportTop); //scratch position;
        GameObject scratch = Instantiate(this.scratch, pos, Quaternion.identity, lane.transform);

        scratch.transform.localPosition = pos;
        return scratch;
    }
}
