/*
 * Subclass of UIListItemContainer that adds no members, so it behaves as its base.
 */
using UnityEngine;
public class PKItemContainer : UIListItemContainer
{

}
