/*
 * Sets a 2D surface effector's speed from a gas or brake state: GasWork and BreakWork pick the
 * state, and CarSpeed, called each frame, ramps the speed up or down by Speed per second, or snaps
 * it back to 2 when neither is set.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    [SerializeField] private SurfaceEffector2D effector;
    [SerializeField] private float Speed;


    private bool IsGas;
    private bool IsBreak;

    private void Awake()
    {
        instance = this;
    }
    public void CarSpeed()
    {

        if (IsGas)
        {
            effector.speed += Time.smoothDeltaTime * Speed;
        }
        else if (IsBreak)
        {
            effector.speed -= Time.smoothDeltaTime * Speed;
        }
        else
        {
            DefaultCarSpeed();
        }
    }

    public void GasWork()
    {
        IsGas = true;
        IsBreak = false;
    }
    public void BreakWork()
    {
        IsBreak = true;
        IsGas = false;
    }
    public void DefaultCarSpeed()
    {
        IsGas = false;
        IsBreak = false;
        effector.speed = 2;

    }
}
