/*
 * Base for a teaching step, holding its id, its controller and logic callbacks keyed by id. init
 * must run before next, or ctrl is still null.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeachingBase
{
    public uint id;

    public Teaching_Ctrl ctrl;

    public Dictionary<uint, BaseAsset.VoidDelegateFunc> logic_funcs = new Dictionary<uint, BaseAsset.VoidDelegateFunc>();

    public void init(Teaching_Ctrl _ctrl)
    {
        ctrl = _ctrl;
    }

    public void next()
    {
        next(false);
    }

    public void next(bool bImmediate)
    {
        ctrl.NextStepUITeaching(bImmediate);
    }
}
