/*
 * Declares the resource name and numeric id that model objects expose.
 */
using System;

namespace JamesLook.model
{
    public interface IJamesObject
    {
        String GetResName();
        long GetId();
    }
}
