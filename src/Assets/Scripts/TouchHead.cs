/*
 * Logs a message when a collider tagged Head hits this object.
 */
using UnityEngine;

public class TouchHead : MonoBehaviour
{
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.tag =="Head")
        {
            Debug.Log("Player Outtt");
        }
    }
}
