/*
 * Client-side wrapper around the card web service. An instance owns one CardDataSet:
 * NewCardDataSet creates it with a single card row, HeaderRow reads that first row, and Update
 * saves it and merges the service's copy back into the same object. Static methods make one-off
 * calls for search, card-number existence checks and activation dates.
 */
using System;
using System.Data;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    public class CardMode
    {
        private CardDataSet _CardDS = null;
        public CardDataSet CardDS
        {
            get
            {
                return _CardDS;
            }
        }

        public CardDataSet.CardRow HeaderRow
        {
            get
            {
                // _CardDS is null until NewCardDataSet runs, and the card table must hold at least
                // one row, so call NewCardDataSet before using this.
                return CardDS.Card[0];
            }
        }


        public void NewCardDataSet()
        {
            _CardDS = new CardDataSet();

            CardDataSet.CardRow newCardRow = _CardDS.Card.NewCardRow();
            newCardRow.CardID = Guid.NewGuid();
            _CardDS.Card.AddCardRow(newCardRow);
        }

        public void Update()
        {
            CardDataSet CloneCardDS;
            using (CardWS.CardServiceClient Client = new CardWS.CardServiceClient())
            {
                CloneCardDS = Client.Update(_CardDS);
            }
            // The same object is kept after saving, so code reading CardDS sees the returned rows.
            _CardDS.Clear();
            _CardDS.Merge(CloneCardDS);
        }



       
        public static DataTable Search(object[][] criteriion)
        {
            using (CardWS.CardServiceClient client = new CardWS.CardServiceClient())
            {
                return client.Search( criteriion);
            }
        }

        public static bool IsExistedCardNumber(string cardNumber)
        {
            using (CardWS.CardServiceClient client = new CardWS.CardServiceClient())
            {
                return client.IsExistedCardNumber(cardNumber);
            }
        }

        
        public static DateTime GetActivationDate(string cardNumber)
        {
            DateTime result = DateTime.MinValue;
            CardDataSet.CardDataTable dt = new CardDataSet.CardDataTable();
            using (CardWS.CardServiceClient client = new CardWS.CardServiceClient())
            {
                 dt= client.GetDataByFirstCardNumber(cardNumber);
            }
            // Uses CreatedDate of the first row returned for the number. When no rows come back,
            // for example for an unknown number, the result stays DateTime.MinValue.
            if (dt.Rows.Count > 0)
            {
                result = Convert.ToDateTime(dt[0]["CreatedDate"]);
            }
            return result;

        }

    }
}
