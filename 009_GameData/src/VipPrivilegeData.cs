/*
 * Declares a VIP privilege type that has no fields or methods.
 */
using UnityEngine;

public class VipPrivilegeData {
    
}
