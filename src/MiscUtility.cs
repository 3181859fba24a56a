/*
 * Decodes numbers packed into server id strings and scales integer positions into Unity vectors;
 * the digit positions and scale factors are component fields.
 */
using UnityEngine;

public class MiscUtility : MonoBehaviour
{
    public int MapLine = 2;
    public int ObjectTypeInGuidPos;
    public int ObjectTypeLength = 2;
    public float PositionRateX = 100f;
    public float PositionRateY = 100f;
    public float PositionRateZ = 100f;

    /// <summary>
    /// Reads the last MapLine characters as the line number, so map1003 with MapLine 2 gives 3; a
    /// uid no longer than MapLine, or a tail that is not numeric, gives 0.
    /// </summary>
    public int MapUid2MapLine(string mapUid)
    {
        int num = 0;
        if (!string.IsNullOrEmpty(mapUid) && (mapUid.Length > this.MapLine))
        {
            string str = mapUid.Substring(mapUid.Length - this.MapLine);
            if (MathHelper.IsNumber(str))
            {
                num = MathHelper.TransStrToInt(str);
            }
        }
        return num;
    }

    /// <summary>
    /// objType receives the parsed number, or 0 when the guid is too short or the digits are not
    /// numeric. The listed numbers map to grouped role types; any other number, 0 included, is cast
    /// straight to RoleType.
    /// </summary>
    public RoleModel.RoleType Guid2RoleType(string guid, out int objType)
    {
        int num = 0;
        if (!string.IsNullOrEmpty(guid) && (guid.Length > this.ObjectTypeLength))
        {
            string s = guid.Substring(this.ObjectTypeInGuidPos, this.ObjectTypeLength);
            if (MathHelper.IsNumber(s))
            {
                num = MathHelper.TransStrToInt(s);
            }
        }
        objType = num;
        switch (num)
        {
            case 1:
            case 14:
            case 15:
                return RoleModel.RoleType.player;

            case 2:
            case 9:
            case 8:
                return RoleModel.RoleType.ogre;

            case 3:
                return RoleModel.RoleType.npc;

            case 4:
                return RoleModel.RoleType.nil;

            case 7:
                return RoleModel.RoleType.machine;

            case 10:
                return RoleModel.RoleType.nil;
        }
        return (RoleModel.RoleType) num;
    }

    /// <summary>
    /// Divides each integer coordinate by its rate, so x 12345 at rate 100 gives 123.45.
    /// </summary>
    public Vector3 Position2Vector3(long x, long y, long z)
    {
        return new Vector3(((float) x) / this.PositionRateX, ((float) y) / this.PositionRateY, ((float) z) / this.PositionRateZ);
    }
}
