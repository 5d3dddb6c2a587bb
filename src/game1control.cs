/*
 * Holds the two switch sprites and the six button renderers that the floor switch and button
 * scripts read. It also destroys somethingsdestroy once the player-zone flag is set and the enemy
 * flag is not.
 */
using UnityEngine;

public class game1control : MonoBehaviour
{
    public GameObject somethingsdestroy;
    public Sprite pw1;
    public Sprite pw2;
    public SpriteRenderer btn1;
    public SpriteRenderer btn2;
    public SpriteRenderer btn3;
    public SpriteRenderer btn4;
    public SpriteRenderer btn5;
    public SpriteRenderer btn6;



    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Both flags are static, so one value is shared across all zone instances.
        if (checkenemy.checknoenemy != 1 && checkenemy1.checknoplayer == 1)
        {
            Destroy(somethingsdestroy);
        }
        
    }
}
