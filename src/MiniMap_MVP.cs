/*
 * Builds a fixed projection-times-model matrix and its inverse for a width by height map, giving a
 * depth offset for minimap positions and a ray cast to find ground points.
 */
using UnityEngine;

public class MiniMap_MVP
{
    Matrix4x4 mMVP;
    Matrix4x4 mMVP_inverse;

    Vector3 mCenter;

    Ray mRay;
    RaycastHit mHit;

    float mDelta;
    
    public MiniMap_MVP(float width, float height)
    {
        float w = width;
        float h = height;
        // fR·sin(atan(h/w)+45°) equals (w+h)/√2, so _2DWorldWidth is (w+h)/4; for example, a
        // 100×100 map gives fLen ≈141.4 and a width of 50.
        float fR = Mathf.Sqrt(w * w + h * h);
        float fLen = Mathf.Sin(Mathf.Atan(h / w) + Mathf.PI / 4) * fR;
        float _2DWorldWidth = fLen / Mathf.Sqrt(2) * 0.5f;
       

        Matrix4x4 P = Matrix4x4.zero;
        P.m00 = 0.70922f/ _2DWorldWidth;
        P.m11 = 1 / _2DWorldWidth ;
        P.m22 = -0.00182f;
        P.m23 = -0.81818f;
        P.m33 = 1;

        Matrix4x4 M = Matrix4x4.zero;
        M.m00 = 0.70711f;
        M.m02 = 0.70711f;
        M.m10 = -0.5f;
        M.m11 = 0.70711f;
        M.m12 = 0.5f;
        M.m20 = 0.5f;
        M.m21 = 0.70711f;
        M.m22 = -0.5f;
        M.m33 = 1;

        // The translation depends on w and h; with w = h, only the x offset is non-zero.
        M.m03 = -0.70711f * (w + h) / 2;
        M.m13 = 0.5f * (w - h) / 2;
        M.m23 = -0.5f * (w - h) / 2;

        mMVP = P * M;
        mMVP_inverse = mMVP.inverse;

        mRay = new Ray();
        mCenter = new Vector3(width * 0.5f,0, height * 0.5f);
        // mDelta is the gap between -0.81818 and the projected z of (cx, 0, -cx); GetDelta scales
        // it by miniPos.y and returns -0.81818 at y = 0.5.
        mDelta = -0.81818f  - (this.MVP * new Vector4(mCenter.x, 0, -mCenter.x, 1)).z;
    }

    public Matrix4x4 MVP { get { return mMVP; } }
    public Matrix4x4 MVP_inverse { get { return mMVP_inverse; } }
    public Vector3 Center { get { return mCenter; } }


    public float GetDelta(Vector2 miniPos)
    {
        float fDelta = -0.81818f + (miniPos.y - 0.5f) * mDelta * 2;
        return fDelta;
    }

    public Vector3 GetRealWorldPos(Vector3 worldpos)
    {
        // The ray starts 141.4 above the point, offset by +100 in x and -100 in z, and aims at it;
        // on a miss the input point is returned.
        mRay.origin = new Vector3(100 + worldpos.x, 141.4f, -100 + worldpos.z);
        mRay.direction = worldpos - mRay.origin;
        if (Physics.Raycast(mRay, out mHit))
        {
            return mHit.point;
        }
        else
            return worldpos;
    }
}
