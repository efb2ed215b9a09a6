/*
 * Holds one card record in a CardDataSet and talks to the card web service. NewCardDataSet must
 * run before HeaderRow or Update, because the data set is null until then, and it creates a single
 * row with a fresh CardID. Update sends the set to the service, then clears it and merges the
 * returned data into the same object. Search, IsExistedCardNumber and GetActivationDate are static
 * service calls that do not touch the held set.
 */
using System;
using ZensaVik.DataEntity;
using System.Data;
using ZensaVik.UI.Info.CardWS;

namespace ZensaVik.UI.Info{
    public class CardMode{
        private CardDataSet _CardDS = null;

        public CardDataSet CardDS{
            get { return _CardDS; }
        }

        public CardDataSet.CardRow HeaderRow{
            get { return CardDS.Card[0]; }
        }

        public void NewCardDataSet(){
            _CardDS = new CardDataSet();
            CardDataSet.CardRow row = _CardDS.Card.NewCardRow();
            row.CardID = Guid.NewGuid();
            _CardDS.Card.AddCardRow(row);
        }

        public void Update(){
            CardDataSet cardDS;
            using (CardServiceClient service = new CardServiceClient()){
                cardDS = service.Update(_CardDS);
            }
            _CardDS.Clear();
            _CardDS.Merge(cardDS);
        }

        public static DataTable Search(object[][] criteriion){
            using (CardServiceClient service = new CardServiceClient()){
                return service.Search(criteriion);
            }
        }

        public static bool IsExistedCardNumber(string cardNumber){
            using (CardServiceClient service = new CardServiceClient()){
                return service.IsExistedCardNumber(cardNumber);
            }
        }

        public static DateTime GetActivationDate(string cardNumber){
            // DateTime.MinValue is returned when the service finds no row for the number, so
            // callers can detect a missing activation date by that value.
            var d = DateTime.MinValue;
            var firstCard = new CardDataSet.CardDataTable();
            using (CardServiceClient service = new CardServiceClient()){
                firstCard = service.GetDataByFirstCardNumber(cardNumber);
            }
            if (firstCard.Rows.Count > 0){
                d = Convert.ToDateTime(firstCard[0]["CreatedDate"]);
            }
            return d;
        }
    }
}
