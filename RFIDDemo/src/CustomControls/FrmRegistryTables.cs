namespace Valsanex.CustomControls
{
    /// <summary>
    /// 注册表 (ADSUCONFIG key word): the registry tables tool of LocalControls.Adpat.frmADRegistry
    /// (reads the normal or super registry, saves it to and loads it from .ads files, writes it back).
    /// </summary>
    public class FrmRegistryTables : Valsanex.LocalControls.Adpat.frmADRegistry
    {
    }
}
