/*
 * Moves itself to the role's position each frame and draws a line from the role's main actor to
 * that position, with both ends raised 0.2 on Y. It destroys its own GameObject once the role or
 * its main actor is gone.
 */
using UnityEngine;

public class RoleDebugView : ViewModelBase
{
    public LineRenderer line;

    private RoleModel mRole;

    private Vector3 mOffset = new Vector3(0, 0.2f, 0);
    private Vector3[] mPoses = new Vector3[2];

    private void UpdateName(TextMesh txt, string name)
    {
        if (txt != null)
        {
            txt.text = name;
        }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        mRole = this.datumAs<RoleModel>();
        // Pushes the two-point array to the line before the first Update fills it.
        line.SetPositions(mPoses);
    }

    void Update()
    {
        if (mRole != null && mRole.mainActor != null)
        {
            transform.position = mRole.position;
            mPoses[0] = mRole.mainActor.position + mOffset;
            mPoses[1] = transform.position + mOffset;
            line.SetPositions(mPoses);
        }
        else
        {
            Destroy(gameObject);
        }
    }
}
