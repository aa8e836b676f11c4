/*
 * Command-line driver for the requote transaction classes. Given exactly "--response FILE", it
 * loads the file into a Response, prints DPOK or the ErrText text, and returns 0 either way.
 * Otherwise it fills a new Request through an Adapter, one argument at a time, and prints the
 * request's XML. It stops with the usage line and exit code 2 at the first name it does not know.
 */
using System;
using System.IO;
using HostInterface.Transactions.DocProdFareRequote_1_0;

namespace RequoteExample
{
    /// <summary>
    /// Builds a DocProdFareRequote_1_0 request from name=value arguments and prints its XML, or
    /// reads a response file given as --response FILE and prints whether the host accepted it.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // "--response" with any other argument count falls through to the loop below, where it
            // is an unknown name and gives the usage error.
            if (2 == args.Length && "--response" == args[0])
            {
                Response response = new Response(File.ReadAllText(args[1]));
                if (response.UpdateModifiers.DPOK.IsExisting)
                    Console.WriteLine("DPOK");
                else
                    Console.WriteLine("Error: " + response.UpdateModifiers.ErrText.Text.GetValue());
                return 0;
            }

            Request request = new Request();
            Adapter adapter = new Adapter(request);
            foreach (string arg in args)
            {
                // Splitting into at most two parts keeps any later '=' in the value, so
                // "accounting=A=B" sets "A=B"; a bare name gets "".
                string[] pair = arg.Split(new char[] { '=' }, 2);
                string value = 2 == pair.Length ? pair[1] : "";
                // Matching is case-sensitive, so "TourCode=X" is rejected with the usage line.
                switch (pair[0])
                {
                    case "tourcode": adapter.TourCode = value; break;
                    // Flag names ignore any value: "bulktour=no" still sets IsBulkTour to true.
                    case "bulktour": adapter.IsBulkTour = true; break;
                    case "inclusivetour": adapter.IsInclusiveTour = true; break;
                    case "accounting": adapter.AccountancyInformation = value; break;
                    case "valuecode": adapter.ValueCodeAmount = value; break;
                    case "nettcurrency": adapter.NettFareCurrency = value; break;
                    case "nettamount": adapter.NettFareAmount = value; break;
                    case "commission": adapter.Commission = value; break;
                    case "commissionasamount": adapter.CommissionFormat = (int)CommissionFormatEnum.AsAmount; break;
                    default:
                        Console.Error.WriteLine("usage: RequoteExample.exe [tourcode=X] [bulktour|inclusivetour] [accounting=X] [valuecode=N] [nettcurrency=X nettamount=N] [commission=N [commissionasamount]] | --response FILE");
                        return 2;
                }
            }
            Console.WriteLine(request.GetTheXmlDocumentAsString());
            return 0;
        }
    }
}
