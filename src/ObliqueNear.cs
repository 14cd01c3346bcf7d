/*
 * Before each cull, replaces the near clipping plane of the attached Camera with a horizontal
 * plane through plane.position. The rest of the camera's projection is kept.
 */
using System;
using UnityEngine;
[Serializable]
public class ObliqueNear : MonoBehaviour
{
    public Transform plane;

    public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane)
    {
        // q maps the clip-space corner (sign x, sign y, 1, 1) back to view space. Scaling
        // clipPlane so that its dot with q is 2 fits the far plane to that corner; a dot of 4, for
        // example, halves clipPlane.
        Vector4 q = projection.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1, 1);
        Vector4 c = clipPlane * (2 / Vector4.Dot(clipPlane, q));
        // The single int index is column-major, so these lines set row 2 to c minus row 3. Row 2
        // plus row 3 then equals c, and the near test z + w >= 0 becomes c·v >= 0.
        projection[2] = c.x - projection[3];
        projection[6] = c.y - projection[7];
        projection[10] = c.z - projection[11];
        projection[14] = c.w - projection[15];
        return projection;
    }

    public virtual void OnPreCull()
    {
        Matrix4x4 projection = this.GetComponent<Camera>().projectionMatrix;
        Vector3 viewSpacePlanePos = this.GetComponent<Camera>().worldToCameraMatrix.MultiplyPoint(this.plane.position);
        // This is world down expressed in view space, used as the plane normal. With w =
        // -dot(normal, point), the plane passes through plane.position and points below it pass
        // the near test.
        Vector3 reflectedCameraDir = this.GetComponent<Camera>().worldToCameraMatrix.MultiplyVector(-Vector3.up);
        reflectedCameraDir.Normalize();
        Vector4 clipPlane = reflectedCameraDir;
        clipPlane.w = -Vector3.Dot(reflectedCameraDir, viewSpacePlanePos);
        this.GetComponent<Camera>().projectionMatrix = this.CalculateObliqueMatrix(projection, clipPlane);
    }
}
