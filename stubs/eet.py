"""Stand-in for the EET service (hosts prod.eet.cz and pg.eet.cz, shut down): takes a signed
Trzba (schema v3) POSTed as SOAP to /eet/services/EETServiceSOAP/v3 over HTTPS and answers an
Odpoved. It checks that the message bears a WS-Security token and signature (else Chyba 4), that
bkp is the SHA-1 of pkp (else 5) and the form of dic_popl (else 6); in verification mode it
answers Chyba 0, otherwise Potvrzeni with a new FIK. On pg.eet.cz the answer carries test="true"."""
import base64
import binascii
import datetime
import hashlib
import re
import uuid
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape, quoteattr

import service

EET_NS = "http://fs.mfcr.cz/eet/schema/v3"
WSSE_NS = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"
DSIG_NS = "http://www.w3.org/2000/09/xmldsig#"
SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
ERRORS = {
    0: "Datovou zpravu evidovane trzby v overovacim modu se podarilo zpracovat",
    4: "Neplatny podpis SOAP zpravy",
    5: "Neplatny kontrolni bezpecnostni kod poplatnika (BKP)",
    6: "DIC poplatnika ma chybnou strukturu",
}


def bkp_of(pkp):
    try:
        digest = hashlib.sha1(base64.b64decode(pkp, validate=True)).hexdigest().upper()
    except (binascii.Error, ValueError):
        return None
    return "-".join(digest[i:i + 8] for i in range(0, 40, 8))


def check(root):
    """The Chyba code that the message earns, or None for a sale that is registered."""
    if root.find(".//{%s}BinarySecurityToken" % WSSE_NS) is None or root.find(".//{%s}Signature" % DSIG_NS) is None:
        return 4
    codes = root.find(".//{%s}KontrolniKody" % EET_NS)
    pkp = codes.findtext("{%s}pkp" % EET_NS, "").strip()
    if bkp_of(pkp) != codes.findtext("{%s}bkp" % EET_NS, "").strip().upper():
        return 5
    if not re.fullmatch(r"CZ[0-9]{8,10}", root.find(".//{%s}Data" % EET_NS).get("dic_popl", "")):
        return 6
    if root.find(".//{%s}Hlavicka" % EET_NS).get("overeni") == "true":
        return 0
    return None


def answer(root, playground):
    header = root.find(".//{%s}Hlavicka" % EET_NS)
    data = root.find(".//{%s}Data" % EET_NS)
    bkp = root.findtext(".//{%s}bkp" % EET_NS, "").strip()
    now = datetime.datetime.now().astimezone().replace(microsecond=0)
    test = ' test="true"' if playground else ""
    code = check(root)
    if code is None:
        stamp = 'dat_prij="%s"' % now.isoformat()
        result = '<eet:Potvrzeni fik="%s-%02x"%s/>' % (uuid.uuid4(), uuid.uuid4().int % 256, test)
        if datetime.datetime.fromisoformat(data.get("dat_trzby")) > now:
            result += '<eet:Varovani kod_varov="4">Datum a cas prijeti trzby je novejsi nez datum a cas prijeti zpravy</eet:Varovani>'
    else:
        stamp = 'dat_odmit="%s"' % now.isoformat()
        result = '<eet:Chyba kod="%d"%s>%s</eet:Chyba>' % (code, test, escape(ERRORS[code]))
    return ('<?xml version="1.0" encoding="UTF-8"?><soapenv:Envelope xmlns:soapenv="%s"><soapenv:Body>'
            '<eet:Odpoved xmlns:eet="%s"><eet:Hlavicka uuid_zpravy=%s bkp=%s %s/>%s</eet:Odpoved>'
            '</soapenv:Body></soapenv:Envelope>') % (
        SOAP_NS, EET_NS, quoteattr(header.get("uuid_zpravy", "")), quoteattr(bkp), stamp, result)


class EetHandler(service.Handler):
    def do_POST(self):
        if self.path != "/eet/services/EETServiceSOAP/v3":
            return self.answer(404, "not found", "text/plain")
        try:
            root = ET.fromstring(self.body())
        except ET.ParseError:
            return self.answer(400, "bad message", "text/plain")
        playground = self.headers.get("Host", "").split(":")[0] == "pg.eet.cz"
        self.answer(200, answer(root, playground))


if __name__ == "__main__":
    service.serve(EetHandler, "prod.eet.cz")
