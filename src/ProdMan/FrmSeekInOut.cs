namespace ProdMan
{
    /// <summary>
    /// 유형 찾기 (목록과 선택은 FrmSeekStore 와 같다)
    /// </summary>
    public class FrmSeekInOut : FrmSeekStore
    {
        public FrmSeekInOut() : base("SELECT InOutID AS Code, InOutName AS CodeName FROM InOuts ORDER BY InOutID", "유형 찾기", "유형명")
        {
        }
    }
}
