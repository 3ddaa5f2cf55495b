/*
 * Moves the witch with the arrow keys and restarts the current scene when she leaves the band from
 * -6 to 6 or collides with anything.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WitchScript : MonoBehaviour
{

    public Rigidbody2D witchRigidBody;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.UpArrow))
        {
            // The key press replaces the velocity outright, so pressing Up while falling switches
            // straight to an upward speed of 5.
            witchRigidBody.velocity = new Vector2(0, 5);
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            witchRigidBody.velocity = new Vector2(0, -5);
        }

        if (transform.position.y < -6 || transform.position.y > 6)
        {
            Debug.Log("You're out of the screen! Game Over!");
            // Reloading the active scene by build index starts the whole level over.
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        }
    }
    void OnCollisionEnter2D(Collision2D other)
    {
        Debug.Log("Game Over");
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}
