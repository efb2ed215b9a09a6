/*
 * Builds typed DataSets in memory, with no service involved, and checks that their relations join
 * parent and child rows in both directions. It also checks that a reused item ID is refused.
 */
using System;
using System.Data;
using Xunit;
using ZensaVik.DataEntity;

namespace ZensaVik.Tests
{
    // Schema rules the screens walk: an item's services through its relation, a member's recharges
    // through the relation the customer document binds to, and keys that refuse a duplicate.
    public class DataSetTests
    {
        [Fact]
        public void Receiving_order_relations_lead_from_order_to_items_to_services_and_keys_refuse_duplicates()
        {
            // Each child gets its parent's ID before it is added, so the relation can find the
            // parent as soon as the child joins its table.
            var ds = new ReceivingOrderDataSet();
            var order = ds.ReceivingOrder.NewReceivingOrderRow();
            order.ReceivingOrderID = Guid.NewGuid();
            ds.ReceivingOrder.AddReceivingOrderRow(order);
            var item = ds.ReceivingItem.NewReceivingItemRow();
            item.ReceivingItemID = Guid.NewGuid();
            item.ReceivingOrderID = order.ReceivingOrderID;
            ds.ReceivingItem.AddReceivingItemRow(item);
            var service = ds.ReceivingService.NewReceivingServiceRow();
            service.ReceivingServiceID = Guid.NewGuid();
            service.ReceivingItemID = item.ReceivingItemID;
            ds.ReceivingService.AddReceivingServiceRow(service);

            // GetReceivingItemRows and ReceivingOrderRow walk one relation in opposite directions.
            // Assert.Same requires the very row objects that were added, not equal copies.
            Assert.Same(item, order.GetReceivingItemRows()[0]);
            Assert.Same(order, item.ReceivingOrderRow);
            Assert.Same(service, item.GetReceivingServiceRows()[0]);
            var again = ds.ReceivingItem.NewReceivingItemRow();
            again.ReceivingItemID = item.ReceivingItemID;
            // The second row reuses an existing ReceivingItemID, so Add raises ConstraintException
            // and the table still holds only the first item.
            Assert.Throws<ConstraintException>(() => ds.ReceivingItem.AddReceivingItemRow(again));
        }

        [Fact]
        public void Customer_recharges_hang_under_their_customer_by_the_relation_the_document_binds()
        {
            var ds = new CustomerDataSet();
            var id = Guid.NewGuid();
            var c = ds.Customer.NewCustomerRow();
            c.CustomerID = id;
            ds.Customer.AddCustomerRow(c);
            var r = ds.Recharge.NewRechargeRow();
            r.RechargeID = Guid.NewGuid();
            r.CustomerID = id;
            ds.Recharge.AddRechargeRow(r);
            // GetChildRows looks the relation up by its name, so this fails if
            // FK_Customer_Recharge is renamed in the schema.
            Assert.Same(r, c.GetChildRows("FK_Customer_Recharge")[0]);
        }
    }
}
