/*
 * Shows the pressed sprite when the player touches this button. Removes opensix once all six
 * buttons on game1control show this same pressed sprite.
 */
using UnityEngine;

public class ls1btn : MonoBehaviour
{
    public Sprite notpressed;
    public Sprite pressed;
    public GameObject opensix;
    public game1control g1script;
    void OnTriggerEnter2D(Collider2D other)
    {
       SpriteRenderer pressbtn = gameObject.GetComponent<SpriteRenderer>();
        if (other.gameObject.tag == "Player")
        {
            pressbtn.sprite = pressed;

        }
        


    }
    void Update()
    {
        // Sprites are compared by reference, so all six buttons must share one pressed asset; the
        // null test stops further destroys once opensix is gone.
        if (opensix != null && g1script.btn1.sprite == pressed && g1script.btn2.sprite == pressed && g1script.btn3.sprite == pressed && g1script.btn4.sprite == pressed && g1script.btn5.sprite == pressed && g1script.btn6.sprite == pressed)
        {
            Destroy(opensix.gameObject);
        }
    }

}
