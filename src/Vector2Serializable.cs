/*
 * Holds two floats as a plain serializable pair of x and y values.
 */
using UnityEngine;

[System.Serializable]
public class Vector2Serializable
{
    public float x;
    public float y;
    
    public Vector2Serializable(float _xx, float _yy)
    {
        x = _xx;
        y = _yy;
    }

}
