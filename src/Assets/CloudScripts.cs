using UnityEngine;

public class CloudScripts : MonoBehaviour
{
    public float movement = 5f;
    public int deleteZone = -15;



    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = transform.position + (Vector3.left * movement) * Time.deltaTime;
        // Destroying clouds once x drops below deleteZone keeps off-screen clouds from piling up.
        if(transform.position.x < deleteZone)
        {
            Destroy(gameObject);
        }      
    }
}
