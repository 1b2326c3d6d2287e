/*
 * Tracks buff records and their effect objects; Init creates both lists and must run before
 * UnInit, which would otherwise hit null lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class Buff {

    private List<BuffData> _mBuffDataList;
    private List<GameObject> _mBuffEffectList;

    public void Init() {
        _mBuffDataList = new List<BuffData>();
        _mBuffEffectList = new List<GameObject>();
    }

    public void UnInit() {
        _mBuffDataList.Clear();

        foreach( GameObject buffEffect in _mBuffEffectList ) {
            // Destroys each tracked effect object right away, before the list holding them is
            // cleared.
            MonoBehaviour.DestroyImmediate(buffEffect);
        }

        _mBuffEffectList.Clear();
    }
}
