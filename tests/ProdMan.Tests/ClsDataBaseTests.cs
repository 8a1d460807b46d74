/*
 * A failed insert, a failed select and a failed quiet select are each followed by statements that
 * still succeed, so no earlier failure leaves the shared connection unusable.
 */
using System.Data;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// 공유 연결: 실패한 문장 뒤에도 다음 문장이 열고 닫을 수 있다
    /// </summary>
    public class ClsDataBaseTests : TestDb
    {
        [Fact]
        public void FailedStatementLeavesConnectionUsable()
        {
            DataSet DS = new DataSet();
            Assert.False(ClsDataBase.DataExecute("INSERT INTO Stores VALUES ('1001', '강남점')"));
            Assert.True(ClsDataBase.DataSelect("SELECT StoreName FROM Stores WHERE StoreID = '1001'", ref DS));

            DS = new DataSet();
            Assert.False(ClsDataBase.DataSelect("SELECT NoColumn FROM Stores", ref DS));
            Assert.Equal("강남점", ClsLib.GetStoreName("1001"));

            DS = new DataSet();
            Assert.False(ClsDataBase.DataSelectNoneMsg("SELECT NoColumn FROM Stores", ref DS));
            Assert.True(ClsDataBase.DataExecute("DELETE FROM Stores WHERE StoreID = '2001'"));
            // Across these six calls, exactly three message-box texts are recorded.
            Assert.Equal(3, dialogs.Texts.Count);
        }
    }
}
