/*
 * Spawns a copy of the Cloud prefab every spawnRate seconds, forever, at this object's x position
 * and a random height near its y.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CloudSpawnScript : MonoBehaviour
{
    public GameObject Cloud;
    public int spawnRate = 3;

    private float edge = 4.5f;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(SpawnCloudWithDelay());      
    }

    private IEnumerator SpawnCloudWithDelay()
    {
        while (true)
        {
            // The wait comes before the spawn, so the first cloud appears spawnRate seconds after
            // Start.
            yield return new WaitForSeconds(spawnRate);
            float highest = transform.position.y + edge;
            float lowest = transform.position.y - edge;
            // With this object at y = 1 and edge 4.5, clouds appear between -3.5 and 5.5.
            GameObject.Instantiate(Cloud, new Vector3(transform.position.x, Random.Range(lowest, highest)), transform.rotation);
        }
    }

}
