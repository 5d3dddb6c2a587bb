/*
 * Flips this floor switch between game1control's pw1 and pw2 sprites each time the player enters
 * it. The switch starts on pw2, and each flip lands after a short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class jumptochangepw : MonoBehaviour
{
    public game1control g1c;
    SpriteRenderer changepw;
    // Start is called before the first frame update
    void Start()
    {
        changepw = gameObject.GetComponent<SpriteRenderer>();
        changepw.sprite = g1c.pw2;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // The swap happens 0.3 seconds later, so both checks see the old sprite and only one
            // coroutine starts: pw1 schedules pw2, and pw2 schedules pw1.
            if (changepw.sprite == g1c.pw1)
            {
                StartCoroutine(gotopw2(0.3f));

            }
            if (changepw.sprite == g1c.pw2)
            {
                StartCoroutine(gotopw1(0.3f));
            }
        }
    }
    IEnumerator gotopw2(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        changepw.sprite = g1c.pw2;
    }
    IEnumerator gotopw1(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        changepw.sprite = g1c.pw1;
    }
}
