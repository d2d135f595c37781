/*
 * Shakes this object's transform: Shake saves the current pose and sets a starting intensity, then
 * each Update jitters position and rotation around that saved pose while lowering the intensity
 * until it reaches zero.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraShake : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Shake()
    {
        originPosition = transform.position;
        originRotation = transform.rotation;
        shake_intensity = 0.3f;
        // With 0.3 and 0.002, the shake lasts about 150 Update calls.
        shake_decay = 0.002f;
    }

    public virtual void Update()
    {
        if (shake_intensity > 0) {
            transform.position = originPosition + UnityEngine.Random.insideUnitSphere * shake_intensity;
            // Each quaternion component moves by at most 0.2 times the intensity, for example
            // ±0.06 at the start.
            transform.rotation = new Quaternion(originRotation.x + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f, originRotation.y + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f, originRotation.z + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f, originRotation.w + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f);
            shake_intensity -= shake_decay;
        }
    }

    public virtual void Main()
    {
    }

    public Vector3 originPosition;
    public Quaternion originRotation;
    public float shake_decay;
    public float shake_intensity;
}
