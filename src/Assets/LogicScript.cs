/*
 * Keeps the player's score and shows it in a UI Text. Start launches a coroutine that adds one
 * point at once and then one more each second until it is stopped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LogicScript : MonoBehaviour
{
    public int playerScore;
    public Text score;

    private Coroutine increaseScoreCoroutine;

    [ContextMenu("Increase Score")]
    public void AddScore()
    {
        playerScore += 1;
        score.text = playerScore.ToString();      
    }

    private IEnumerator IncreaseScoreCoroutine()
    {
        while (true)
        {
            // AddScore runs before the first wait, so the score reads 1 at start, 2 after one
            // second, and so on.
            AddScore();
            yield return new WaitForSeconds(1f);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        increaseScoreCoroutine = StartCoroutine(IncreaseScoreCoroutine());
    }
    private void StopIncreaseScoreCoroutine()
    {
        // Clearing the handle after stopping makes a second call do nothing.
        if (increaseScoreCoroutine != null)
        {
            StopCoroutine(increaseScoreCoroutine);
            increaseScoreCoroutine = null;
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
