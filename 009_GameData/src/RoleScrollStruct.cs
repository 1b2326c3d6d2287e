using UnityEngine;

/// <summary>
/// The scroll of role images on role creation: one row of male roles, one of female roles; only
/// the row of the chosen sex is shown.
/// </summary>
public class RoleScrollStruct : MonoBehaviour
{
    public GameObject ManRoles;
    public GameObject WomanRoles;

    /// <summary>
    /// 0 shows the male roles, 1 the female roles.
    /// </summary>
    public void ChangeSexRoleImage(int sex)
    {
        ManRoles.SetActive(sex == 0);
        WomanRoles.SetActive(sex == 1);
    }
}
