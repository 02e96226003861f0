/* ステージエディットした場合のキー削除　スクリプト
 * キーに残っている情報を削除する
 * 使う場面として開発者、デバック等
 */

using UnityEngine;

/// <summary>
/// When R is pressed, clears saved stage-edit data from PlayerPrefs. It reads six per-colour block
/// counts, deletes the position and rotation keys of each numbered block of every colour, and then
/// deletes the counts and the EditJudge key.
/// </summary>
public class StageEditDeletekey : MonoBehaviour
{
    /// <summary>
    /// These six fields are filled only on an R press, with the counts read from PlayerPrefs, and
    /// they bound the deletion loops below.
    /// </summary>
    public int ManagerBlueCount;
    public int ManagerRedCount;
    public int ManagerYellowCount;
    public int ManagerPurpleCount;
    public int ManagerLightBlueCount;
    public int ManagerOrangeCount;

    void Start()
    {
    
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.R))
        {
            // GetInt returns 0 for a missing key, so with no saved counts each loop below still
            // runs once, for index 0. These reads must happen before the count keys are deleted at
            // the end, or every count would read as 0.
            ManagerBlueCount = PlayerPrefs.GetInt("BlueCount");
            ManagerRedCount = PlayerPrefs.GetInt("RedCount");
            ManagerYellowCount = PlayerPrefs.GetInt("YellowCount");
            ManagerPurpleCount = PlayerPrefs.GetInt("PurpleCount");
            ManagerLightBlueCount = PlayerPrefs.GetInt("LightBlueCount");
            ManagerOrangeCount = PlayerPrefs.GetInt("OrangeCount");

            // The bound is inclusive, so a stored BlueCount of 3 deletes indices 0, 1, 2 and 3,
            // which is four sets of keys. Each key is prefix + colour + "Block" + index +
            // "(Clone)", for example "PositionXBlueBlock2(Clone)". Deleting a key that does not
            // exist does nothing.
            for (int i = 0; i <= ManagerBlueCount; i++)
            {
                PlayerPrefs.DeleteKey("PositionXBlueBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionYBlueBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionZBlueBlock" + i + "(Clone)");

                // Each index has four keys: X, Y and Z position, and Y rotation.
                PlayerPrefs.DeleteKey("RotationYBlueBlock" + i + "(Clone)");
            }
            for (int i = 0; i <= ManagerRedCount; i++)
            {
                PlayerPrefs.DeleteKey("PositionXRedBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionYRedBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionZRedBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("RotationYRedBlock" + i + "(Clone)");
            }
            for (int i = 0; i <= ManagerYellowCount; i++)
            {
                PlayerPrefs.DeleteKey("PositionXYellowBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionYYellowBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionZYellowBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("RotationYYellowBlock" + i + "(Clone)");
            }
            for (int i = 0; i <= ManagerPurpleCount; i++)
            {
                PlayerPrefs.DeleteKey("PositionXPurpleBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionYPurpleBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionZPurpleBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("RotationYPurpleBlock" + i + "(Clone)");
            }
            for (int i = 0; i <= ManagerLightBlueCount; i++)
            {
                PlayerPrefs.DeleteKey("PositionXLightBlueBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionYLightBlueBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionZLightBlueBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("RotationYLightBlueBlock" + i + "(Clone)");
            }
            for (int i = 0; i <= ManagerOrangeCount; i++)
            {
                PlayerPrefs.DeleteKey("PositionXOrangeBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionYOrangeBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("PositionZOrangeBlock" + i + "(Clone)");

                PlayerPrefs.DeleteKey("RotationYOrangeBlock" + i + "(Clone)");
            }

            // The count keys are deleted last, after the loops have used the values copied into
            // the fields.
            PlayerPrefs.DeleteKey("BlueCount");

            PlayerPrefs.DeleteKey("RedCount");

            PlayerPrefs.DeleteKey("YellowCount");

            PlayerPrefs.DeleteKey("PurpleCount");

            PlayerPrefs.DeleteKey("LightBlueCount");

            PlayerPrefs.DeleteKey("OrangeCount");

            // EditJudge is removed in the same key press as the block data.
            PlayerPrefs.DeleteKey("EditJudge");
        }
    }
}
