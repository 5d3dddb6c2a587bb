/*
 * Holds seven sprite references assigned in the Inspector, three red item sprites, three blue item
 * sprites and noitem, while Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
public class fight_item_system : MonoBehaviour
{
    public Sprite reditems;
    public Sprite reditemm;
    public Sprite rediteml;
    public Sprite blueitems;
    public Sprite blueitemm;
    public Sprite blueiteml;
    public Sprite noitem;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }
}
