/*
 * Entity for one payment by a customer. Amount is stored to two decimal places, and Customer stays
 * null unless loaded.
 */
namespace PelvaRo.Models
{
    using System;
    using Microsoft.EntityFrameworkCore;

    public class Payment
    {
        public int PaymentId { get; set; }

        public int CustomerId { get; set; }

        [Precision(18, 2)]
        public decimal Amount { get; set; }

        public DateTime Date { get; set; }

        public string? PaymentMethod { get; set; }

        public Customer? Customer { get; set; }
    }
}
