"""Stand-in for the ARES XML service (host wwwinfo.mfcr.cz, shut down): answers a Basic query
POSTed as SOAP to /cgi-bin/ares/xar.cgi over HTTP and HTTPS. It looks the queried ICO up in
ares_companies.json beside it and answers with its Vypis_basic, or with an Error for an unknown
ICO. The answer's root element takes the namespace that the query's root element used."""
import datetime
import json
import os
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

import service

HERE = os.path.dirname(os.path.abspath(__file__))
ANSWER_NS = "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.2"
TYPES_NS = "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2"
SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"


def local(tag):
    return tag.rsplit("}", 1)[-1]


def element(name, value, attributes=""):
    return "" if value is None else "<D:%s%s>%s</D:%s>" % (name, attributes, escape(str(value)), name)


def record(company):
    address = company["address"]
    return ("<D:Vypis_basic>" + element("ICO", company["ico"]) + element("DIC", company.get("dic"), ' zdroj="DPH"')
            + element("Obchodni_firma", company["name"], ' zdroj="OR"')
            + "<D:Pravni_forma>" + element("Kod_PF", company["legal_form"]) + "</D:Pravni_forma>"
            + '<D:Adresa_ARES zdroj="ARES">' + "".join(element(name, address.get(name)) for name in (
                "Nazev_obce", "Nazev_ulice", "Cislo_domovni", "Cislo_orientacni", "PSC", "Adresa_textem"))
            + "</D:Adresa_ARES>" + element("Priznaky_subjektu", company["flags"]) + "</D:Vypis_basic>")


def answer(query):
    root = query
    for child in query.iter():
        if local(child.tag) == "Ares_dotazy":
            root = child
            break
    namespace = root.tag[1:].split("}")[0] if root.tag.startswith("{") else ""
    values = {local(e.tag): (e.text or "").strip() for e in root.iter()}
    ico = values.get("ICO", "")
    with open(os.path.join(HERE, "ares_companies.json"), encoding="utf-8") as f:
        company = json.load(f).get(ico)
    if company:
        content = element("Pocet_zaznamu", 1) + record(company)
    else:
        content = ("<D:Error>" + element("Error_kod", 1)
                   + element("Error_text", "Chyba 71 - nenalezeno " + ico) + "</D:Error>")
    return ('<?xml version="1.0" encoding="UTF-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>'
            '<Ares_odpovedi xmlns="%s" xmlns:A="%s" xmlns:D="%s" odpoved_datum_cas="%s" odpoved_pocet="1"'
            ' odpoved_typ="Basic" vystup_format="XML" xslt="klient"><A:Odpoved>%s%s</A:Odpoved>'
            '</Ares_odpovedi></soap:Body></soap:Envelope>') % (
        SOAP_NS, namespace, ANSWER_NS, TYPES_NS, datetime.datetime.now().strftime("%Y-%m-%dT%H:%M:%S"),
        element("Pomocne_ID", values.get("Pomocne_ID", "0")), content)


class AresHandler(service.Handler):
    def do_POST(self):
        if self.path != "/cgi-bin/ares/xar.cgi":
            return self.answer(404, "not found", "text/plain")
        try:
            query = ET.fromstring(self.body())
        except ET.ParseError:
            return self.answer(400, "bad query", "text/plain")
        self.answer(200, answer(query))


if __name__ == "__main__":
    service.serve(AresHandler, "wwwinfo.mfcr.cz", http_too=True)
