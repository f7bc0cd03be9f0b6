/*
 * Carries one vencube record as plain string properties with no defaults or logic: its id, serial
 * number and version, a machine's serial and device numbers, and site and container details.
 */
namespace VenToolWin
{
    public class VenCubes_2
    {
        public string vencube_id { get; set; }
        public string vencube_serial_number { get; set; }
        public string vencube_version { get; set; }
        public string machine_serial_number { get; set; }
        public string machine_device_number { get; set; }
        public string site_name { get; set; }
        public string site_address { get; set; }
        public string site_zip { get; set; }
        public string site_city { get; set; }
        public string site_description { get; set; }
        public string container_name { get; set; }
    }
}
