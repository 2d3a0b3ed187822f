using System;

namespace BrileVan.Common.CustomEvent
{
    public delegate void PreLoadDataHandle(object arg);
    public delegate void PreLoadSucessHandle();
    public delegate void PreLoadFailedHandle(Exception ex);
    public delegate void ConfigHandle(object sender);
}
