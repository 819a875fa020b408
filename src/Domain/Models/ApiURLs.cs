/*
 * Holds a base address and one string per management area, as plain settings with no logic of
 * their own.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Models
{
    public class ApiURLs
    {
        public string   BaseAddress { get; set; }
        public string   StateManagement { get; set; }
        public string   JobManagement { get; set; }
        public string   DiaryManagement { get; set; }
        public string   EmployeeManagement { get; set; }
    }
}
